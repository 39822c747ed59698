/*
 * Holds advertisement data in three groups, each a set of parallel arrays indexed by entry number,
 * with a process-wide static string alongside. Object_Adv owns one instance of each group; setting
 * a group's count property allocates fresh arrays of that length, after which callers fill entries
 * by index through the array properties.
 */
namespace TelleRo
{
    using System.Drawing;

    public class Object_Marquee
    {
        private string[] m_Msg;
        private string[] m_Lnk;
        private Bitmap[] m_Gif;
        private int m_AdvNo = 0;
        public int AdvNo
        {
            get { return m_AdvNo; }
            // A positive value replaces all three arrays with new empty ones of that length, so
            // earlier entries are lost; zero or a negative value only stores the count and leaves
            // the arrays as they were, null before any positive set.
            set
            {
                m_AdvNo = value;
                if (m_AdvNo > 0)
                {
                    m_Msg = new string[m_AdvNo];
                    m_Lnk = new string[m_AdvNo];
                    m_Gif = new Bitmap[m_AdvNo];
                }
            }
        }
        public string[] Msg
        {
            get { return m_Msg; }
            // Assigning an array here does not change AdvNo, so the count and the array length can
            // differ.
            set { m_Msg = value; }
        }
        public string[] Lnk
        {
            get { return m_Lnk; }
            set { m_Lnk = value; }
        }
        public Bitmap[] Gif
        {
            get { return m_Gif; }
            set { m_Gif = value; }
        }
    }

    public class Object_Customize
    {
        private int[] m_nInch;
        private string[] m_Model;
        private string[] m_Lnk;
        private Bitmap[] m_Gif;
        private int m_AdvNo = 0;
        public int MsgNo
        {
            get { return m_AdvNo; }
            // Same rule as Object_Marquee.AdvNo, applied to four arrays; the model array is
            // allocated through the Model property.
            set
            {
                m_AdvNo = value;
                if (m_AdvNo > 0)
                {
                    m_nInch = new int[m_AdvNo];
                    Model = new string[m_AdvNo];
                    m_Lnk = new string[m_AdvNo];
                    m_Gif = new Bitmap[m_AdvNo];
                }
            }
        }
        public string[] Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        public int[] Inch
        {
            get { return m_nInch; }
            set { m_nInch = value; }
        }
        public string[] Lnk
        {
            get { return m_Lnk; }
            set { m_Lnk = value; }
        }
        public Bitmap[] Gif
        {
            get { return m_Gif; }
            set { m_Gif = value; }
        }
    }

    public class Object_Home
    {
        private string[] m_Lnk;
        /// <summary>
        /// Each entry carries a small and a large image that share one link index.
        /// </summary>
        private Bitmap[] m_Gif_Small;
        private Bitmap[] m_Gif_Large;
        private int m_AdvNo = 0;
        public int AdvNo
        {
            get { return m_AdvNo; }
            set
            {
                m_AdvNo = value;
                if (m_AdvNo > 0)
                {
                    m_Lnk = new string[m_AdvNo];
                    m_Gif_Small = new Bitmap[m_AdvNo];
                    m_Gif_Large = new Bitmap[m_AdvNo];
                }
            }
        }
        public string[] Lnk
        {
            get { return m_Lnk; }
            set { m_Lnk = value; }
        }
        public Bitmap[] Gif_Small
        {
            get { return m_Gif_Small; }
            set { m_Gif_Small = value; }
        }
        public Bitmap[] Gif_Large
        {
            get { return m_Gif_Large; }
            set { m_Gif_Large = value; }
        }
    }

    public class Object_Adv
    {
        /// <summary>
        /// The three groups are created at construction, so they are non-null until a setter
        /// replaces them.
        /// </summary>
        private Object_Marquee m_Marquee = new Object_Marquee();
        private Object_Customize m_Customize = new Object_Customize();
        private Object_Home m_Home = new Object_Home();
        public Object_Marquee Marquee
        {
            get { return m_Marquee; }
            set { m_Marquee = value; }
        }
        public Object_Customize Customize
        {
            get { return m_Customize; }
            set { m_Customize = value; }
        }
        public Object_Home Home
        {
            get { return m_Home; }
            set { m_Home = value; }
        }
    }

    public class ResellInfo
    {
        /// <summary>
        /// Static, so one value is shared by all code in the process; it is null until assigned.
        /// </summary>
        public static string Info { get; set; }
    }
}
