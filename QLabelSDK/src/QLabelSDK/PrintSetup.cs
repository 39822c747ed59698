namespace QLabelSDK
{
    /// <summary>How the printer finds the start of each label.</summary>
    public enum LabelType
    {
        /// <summary>Labels separated by a gap.</summary>
        Gap,
        /// <summary>Labels marked by a black mark on the back.</summary>
        PineMarking,
    }

    /// <summary>
    /// Where several labels stand side by side on the media, and the margins around them.
    /// </summary>
    public class PrintLayout
    {
        public int HorAcross { get; set; } = 1;
        public int VerAcross { get; set; } = 1;
        /// <summary>In printer dots.</summary>
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }
    }

    /// <summary>
    /// The page and print settings of a job: label size in UnitType, margins in printer dots, the printer's
    /// resolution, speed and darkness, how many labels (Number) and copies of each (Copy), where
    /// it stops and cuts, and which database columns give the number and copies of each record.
    /// </summary>
    public class PrintSetup
    {
        public float LabelWidth { get; set; } = 100;
        public float LabelLength { get; set; } = 50;
        public float Dpi { get; set; } = 203;
        public Unit UnitType { get; set; } = Unit.Mm;
        /// <summary>In printer dots (^R, ~Q).</summary>
        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public PrintLayout Layout { get; set; } = new PrintLayout();
        /// <summary>Labels to print (^P).</summary>
        public int Number { get; set; } = 1;
        /// <summary>Copies of each label (^C).</summary>
        public int Copy { get; set; } = 1;
        /// <summary>Stop position after printing, in dots (^E).</summary>
        public int Stop { get; set; }
        public int Speed { get; set; } = 3;
        public int Darkness { get; set; } = 10;
        public PageDirection PageDirection { get; set; }
        /// <summary>0 prints the label as designed; any other value turns it by 180 degrees.</summary>
        public byte Rotate180 { get; set; }
        public string Description { get; set; } = "";
        public LabelType LabelType { get; set; }
        /// <summary>0 thermal transfer (^AT), 1 direct thermal (^AD).</summary>
        public int PrintMode { get; set; }
        /// <summary>Labels printed before each cut; 0 cuts none (^D).</summary>
        public int LabelsPerCut { get; set; }
        /// <summary>Print until stopped.</summary>
        public bool bInfinityPrint { get; set; }
        /// <summary>The number, copies and cuts of each record come from a database column.</summary>
        public bool bNumberDataBase { get; set; }
        public bool bCopyDataBase { get; set; }
        public bool bCutDataBase { get; set; }
        /// <summary>The column ("^Fnn") or "None".</summary>
        public string NumberField { get; set; } = "None";
        public string CopyField { get; set; } = "None";

        /// <summary>Millimetres in one UnitType at this resolution.</summary>
        internal float ToMm(float value)
        {
            return value * GraphicShape.ConvertFactor(UnitType, (int)Dpi) / GraphicShape.ConvertFactor(Unit.Mm, (int)Dpi);
        }
    }
}
