namespace FenmeRen.PrinterControl.DevCtrl
{
    /// <summary>
    /// A printer connection: open, write and read bytes or text.
    /// </summary>
    public interface IDev
    {
        bool Open(out string ErrMsg);
        bool Open(string DeviceName, out string ErrMsg);
        void Close();
        bool WriteByte(byte[] byteData);
        bool Write(string strData);
        byte[] ReadByte();
        string Read();
    }
}
