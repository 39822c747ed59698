/*
 * Declares callback delegate types that each take a DataGridView; all but ClearGrid_CallBack also
 * take the data to show in it.
 */
using System.Windows.Forms;
using LibFlowCtrl;
using LibFunc;
using LibSocket;

namespace BriveNor
{
    internal delegate void UpdateDLGrid_CallBack(DataGridView mGrid, DL_Info_Printer Info);

    internal delegate void UpdateGrid_CallBack(DataGridView mGrid, UDP_Info_GallaRex mInfo);

    internal delegate void UpdateSNMP_CallBack(DataGridView mGrid, clsData_SNMP mInfo);

    /// <summary>
    /// Here the data is a socket ID and a raw string.
    /// </summary>
    internal delegate void UpdateStatusGrid_CallBack(DataGridView mGrid, int SocketID, string RetData);

    internal delegate void ClearGrid_CallBack(DataGridView mGrid);
} //BriveNor
