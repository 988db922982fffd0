using System;
using System.Windows.Forms;

using Fensanix;

namespace Tarzmah
{
    /// <summary>
    /// The options dialog; the program reads no option yet, so it holds no settings.
    /// </summary>
    public partial class frmOpt : Form
    {
        public frmOpt()
        {
            InitializeComponent();
        }

        private void frmOpt_Load(object sender, EventArgs e)
        {
            new clsControlStyler().btnStyler(btnOK);
        }
    }
}
