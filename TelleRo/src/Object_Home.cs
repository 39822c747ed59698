/*
 * Keeps parallel arrays of links and small and large bitmaps for home advertisements. Setting
 * AdvNo to a positive count replaces all three with new arrays of that length, discarding earlier
 * entries. A zero or negative count leaves the arrays as they were, null until first sized. Set
 * the count before filling entries.
 */
namespace TelleRo
{
    public class Object_Home
    {
        private int m_AdvNo=0;
        private string[] m_Lnk;
        private System.Drawing.Bitmap[] m_Gif_Small;
        private System.Drawing.Bitmap[] m_Gif_Large;

        public Object_Home()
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
                    m_Lnk = new string[m_AdvNo];
                    m_Gif_Small = new System.Drawing.Bitmap[m_AdvNo];
                    m_Gif_Large = new System.Drawing.Bitmap[m_AdvNo];
                }
            }
        }

        public string[] Lnk
        {
            get { return m_Lnk; }
            set { m_Lnk = value; }
        }

        public System.Drawing.Bitmap[] Gif_Small
        {
            get { return m_Gif_Small; }
            set { m_Gif_Small = value; }
        }

        public System.Drawing.Bitmap[] Gif_Large
        {
            get { return m_Gif_Large; }
            set { m_Gif_Large = value; }
        }
    }
}
