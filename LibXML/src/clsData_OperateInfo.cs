using System;

namespace LibXML
{
    /// <summary>
    /// Print-service data class (operation details) that 008 BriveNorService names in its using aliases; no code
    /// reads or writes a member of it yet.
    /// </summary>
    public class clsData_OperateInfo
    {
    }
}
