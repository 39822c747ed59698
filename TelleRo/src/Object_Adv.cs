/*
 * Groups three advertisement containers: marquee, customize and home. Each is created with the
 * Object_Adv, so the properties are non-null unless a setter stores null.
 */
using System.Windows.Forms;

namespace TelleRo
{
    public class Object_Adv
    {
        private Object_Marquee m_Marquee = new Object_Marquee();
        private Object_Customize m_Customize = new Object_Customize();
        private Object_Home m_Home = new Object_Home();
        
        public Object_Adv()
        {

        }
        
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
}
