using System;

namespace GoInfo
{
    /// <summary>
    /// 服務程式的名稱與預設值 (the job and SNMP service's names and defaults, shared by the manager and the service)
    /// </summary>
    public static class Info
    {
        public static string ServiceName = "BriveNorService";
        public static string ProcessName = "BriveNorService";
        public static string ExeName = ServiceName + ".exe";
        public static string AppDataPath = AppDomain.CurrentDomain.BaseDirectory;
        public static int ListenPort = 5055;
    }
}
