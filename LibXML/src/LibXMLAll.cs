/*
 * Enums for the action, option module and print mode. Default members map to empty text, so they
 * serialize as empty elements, which ToXML drops.
 */
namespace LibXML
{
    public enum eActionType
    {
        None = 0,
        Print = 1,
        Preview = 2

    }

    public enum eOptionModule
    {
        [System.Xml.Serialization.XmlEnum(Name = "")]
        Default = 0,
        None = 1,
        StripperOn = 2,
        ApplicatorOn = 3

    }

    public enum ePrintMode
    {
        [System.Xml.Serialization.XmlEnum(Name = "")]
        Default = 0,
        DirectThermal = 1,
        ThermalTransfer = 2
    }

}
