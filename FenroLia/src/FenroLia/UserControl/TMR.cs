namespace FenroLia.UserControl
{
    /// <summary>
    /// One imported row of the data import wizard: a pitch and the text printed at it.
    /// </summary>
    public class TMR
    {
        public float pitch;
        public string text;
    }
}
