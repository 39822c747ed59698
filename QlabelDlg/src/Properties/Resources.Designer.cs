namespace QlabelDlg.Properties
{
    /// <summary>
    /// The strongly typed pictures of this library (Properties/Resources.resx), each read as a Bitmap.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("QlabelDlg.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        private static global::System.Drawing.Bitmap Get(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static global::System.Drawing.Bitmap Cutter { get { return Get("Cutter"); } }

        internal static global::System.Drawing.Bitmap Detected_connected_printer { get { return Get("Detected_connected_printer"); } }

        internal static global::System.Drawing.Bitmap Icon_netsetting_08 { get { return Get("Icon_netsetting_08"); } }

        internal static global::System.Drawing.Bitmap Icon_netsetting_09 { get { return Get("Icon_netsetting_09"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_DBF_format { get { return Get("Icons_Qlabel_DBF_format"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_copies_of_each_label { get { return Get("Icons_Qlabel_copies_of_each_label"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_feed_paper_to_desired_stop_position { get { return Get("Icons_Qlabel_feed_paper_to_desired_stop_position"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_font_format { get { return Get("Icons_Qlabel_font_format"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_free_Memory_info { get { return Get("Icons_Qlabel_free_Memory_info"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_graphic_format { get { return Get("Icons_Qlabel_graphic_format"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_label_format { get { return Get("Icons_Qlabel_label_format"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_number_of_prints { get { return Get("Icons_Qlabel_number_of_prints"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_printer_interface { get { return Get("Icons_Qlabel_printer_interface"); } }

        internal static global::System.Drawing.Bitmap Icons_Qlabel_rotate_180o { get { return Get("Icons_Qlabel_rotate_180o"); } }

        internal static global::System.Drawing.Bitmap Watermark_GoLabelPDF { get { return Get("Watermark_GoLabelPDF"); } }

        internal static global::System.Drawing.Bitmap _11 { get { return Get("_11"); } }

        internal static global::System.Drawing.Bitmap _12 { get { return Get("_12"); } }

        internal static global::System.Drawing.Bitmap delete { get { return Get("delete"); } }

        internal static global::System.Drawing.Bitmap ndelete { get { return Get("ndelete"); } }

        internal static global::System.Drawing.Bitmap search { get { return Get("search"); } }
    }
}
