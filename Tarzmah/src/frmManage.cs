using System;
using System.Windows.Forms;

using Fensanix;

namespace Tarzmah
{
    /// <summary>
    /// Lists every dictionary of the dict/ folder, shown or hidden; the check of a row is its
    /// show flag. The list is read again after each change.
    /// </summary>
    public partial class frmManage : Form
    {
        private clsDict dict;
        private bool bIsiDaftar = false;

        public frmManage()
        {
            InitializeComponent();
        }

        private void frmManage_Load(object sender, EventArgs e)
        {
            clsControlStyler styler = new clsControlStyler();
            styler.btnStyler(btnDelete);
            styler.btnStyler(btnCompact);
            styler.btnStyler(btnClose);
            dict = new clsDict(Application.StartupPath + "/dict/");
            isiDaftar();
        }

        private void isiDaftar()
        {
            // Filling the list sets each check, which must not write the show flag back.
            bIsiDaftar = true;
            lvDict.Items.Clear();
            foreach (clsDict.infoDict iD in dict.listTable)
            {
                ListViewItem lvi = lvDict.Items.Add(iD.fullName);
                lvi.SubItems.Add(iD.dbName);
                lvi.Checked = iD.show;
                lvi.Tag = iD;
            }
            bIsiDaftar = false;
        }

        private void lvDict_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (bIsiDaftar) return;
            dict.showHideDict((clsDict.infoDict)e.Item.Tag, e.Item.Checked);
            bacaUlang();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvDict.SelectedItems.Count == 0) return;
            clsDict.infoDict iD = (clsDict.infoDict)lvDict.SelectedItems[0].Tag;
            if (MessageBox.Show("Delete dictionary " + iD.fullName + " ?", "Manage", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dict.deleteDict(iD);
                bacaUlang();
            }
        }

        private void btnCompact_Click(object sender, EventArgs e)
        {
            dict.vacuumTabel();
            bacaUlang();
        }

        private void bacaUlang()
        {
            dict.reload();
            isiDaftar();
        }
    }
}
