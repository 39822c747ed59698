/*
 * Holds parallel per-item arrays of inch, model, link and bitmap values. Setting MsgNo to a
 * positive count replaces all four with new empty arrays of that length, discarding their previous
 * contents. A zero or negative count is stored but leaves the arrays unchanged, and they stay null
 * until first sized. Fill the arrays only after setting MsgNo, because setting it afterwards wipes
 * them.
 */
namespace TelleRo
{
    public class Object_Customize
    {
        private int m_AdvNo=0;
        private int[] m_nInch;
        private string[] m_Model;
        private string[] m_Lnk;
        private System.Drawing.Bitmap[] m_Gif;

        public Object_Customize()
        {

        }

        public int MsgNo
        {
            get { return m_AdvNo; }
            set
            {
                m_AdvNo = value;
                if (m_AdvNo > 0)
                {
                    m_nInch = new int[m_AdvNo];
                    Model = new string[m_AdvNo];
                    m_Lnk = new string[m_AdvNo];
                    m_Gif = new System.Drawing.Bitmap[m_AdvNo];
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

        public System.Drawing.Bitmap[] Gif
        {
            get { return m_Gif; }
            set { m_Gif = value; }
        }
    }
}
