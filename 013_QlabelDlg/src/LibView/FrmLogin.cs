using System;
using System.Windows.Forms;

namespace LibView
{
    public class FrmLogin : Form
    {
    }
}
