/*
 * Holds parallel message, link and bitmap arrays for marquee items. A positive AdvNo recreates all
 * three at that length and drops earlier entries. A zero or negative AdvNo keeps the old arrays,
 * which are null until first sized, so set AdvNo before filling them.
 */
namespace TelleRo
{
    public class Object_Marquee
    {
        private int m_AdvNo = 0;
        private string[] m_Msg;
        private string[] m_Lnk;
        private System.Drawing.Bitmap[] m_Gif;

        public Object_Marquee()
        {

        }

        public int AdvNo
        {
            get { return m_AdvNo; }
            set
            {
                m_AdvNo = value;
                if (m_AdvNo > 0)
                {
                    m_Msg = new string[m_AdvNo];
                    m_Lnk = new string[m_AdvNo];
                    m_Gif = new System.Drawing.Bitmap[m_AdvNo];
                }
            }
        }

        public string[] Msg
        {
            get { return m_Msg; }
            set { m_Msg = value; }
        }

        public string[] Lnk
        {
            get { return m_Lnk; }
            set { m_Lnk = value; }
        }


        public System.Drawing.Bitmap[] Gif
        {
            get { return m_Gif; }
            set { m_Gif = value; }
        }

    }
}
