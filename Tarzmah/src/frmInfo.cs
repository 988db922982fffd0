using System;
using System.Reflection;
using System.Windows.Forms;

using Fensanix;

namespace Tarzmah
{
    /// <summary>
    /// The about box: the program's title and the assembly's version.
    /// </summary>
    public partial class frmInfo : Form
    {
        public frmInfo()
        {
            InitializeComponent();
        }

        private void frmInfo_Load(object sender, EventArgs e)
        {
            lblTitle.Text = "TarZmah " + Assembly.GetExecutingAssembly().GetName().Version;
            new clsControlStyler().btnStyler(btnOK);
        }
    }
}
