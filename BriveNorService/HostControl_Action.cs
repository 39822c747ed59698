using System;

using Resp = LibXML.Resp;
using Req = LibXML.Req;

namespace BriveNorService
{
    public partial class HostControl
    {
        /// <summary>
        /// Carries out one request. The response is stamped with the time of the action; an
        /// exception thrown here becomes RespCode 1 with its message (ServerReadCallBack).
        /// </summary>
        private void DoAction(Req ReqData, ref Resp RespData)
        {
            RespData.ActionDate = DateTime.Now.ToString("yyyy/MM/dd");
            RespData.ActionTime = DateTime.Now.ToString("HH:mm:ss");

            // Printing and previewing a label file need the label designer's engine, which this
            // service does not hold.
            if (ReqData.ActionType != LibXML.eActionType.None)
            {
                throw new NotSupportedException("ActionType " + ReqData.ActionType + " is not supported by " + GoInfo.Info.ServiceName);
            }

            RespData.RespCode = "0";
            RespData.RespMessage = "OK";
        }
    }
}
