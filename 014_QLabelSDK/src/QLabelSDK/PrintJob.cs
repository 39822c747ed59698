namespace QLabelSDK
{
    /// <summary>
    /// A print job: a label and the printer it goes to. The printer's language and resolution
    /// and the label being edited are shared by the whole program.
    /// </summary>
    public class PrintJob
    {
        public static PrinterLanguage printerLanguage = PrinterLanguage.EZPL;
        public static int Dpi = 203;
        /// <summary>The label being edited.</summary>
        public static QLabel gQLabel = new QLabel();

        public QLabel Label = new QLabel();
    }
}
