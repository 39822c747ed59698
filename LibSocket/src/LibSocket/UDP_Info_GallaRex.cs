/*
 * Holds the fields of one UDP device record as strings, each defaulting to an empty string except
 * Type, which starts as "Default", and the two enable flags, which start as "0".
 */
namespace LibSocket
{
    /// <summary>
    /// DTO of UDP for GallaRex
    /// </summary>
    public class UDP_Info_GallaRex
    {
        public string AliasName = "";
        public string SerialNo = "";

        public string MAC = "";
        public string IP = "";
        public string Port = "";

        public string Type = "Default";

        public string BootCodeVersion = "";
        public string ModelName = "";
        public string FwVersion = "";
        public string PcbVersion = "";
        
        public string StatusCode = "";
        public string StatusDesc = "";

        public string DNS_Enable = "0";
        
        public string SmtpURL_Enable = "0";
    }
}
