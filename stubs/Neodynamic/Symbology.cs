// Stand-in for the commercial Neodynamic barcode SDK: the symbologies the label SDK names.
namespace Neodynamic.SDK.Barcode
{
    public enum Symbology
    {
        Code128,
        Code39,
        QRCode,
        DataMatrix,
        Pdf417,
    }
}
