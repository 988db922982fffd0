/*
 * Lets the user pick an XDXF file and a flag image, previews the file's header, and installs it
 * through clsImport. The file and flag pickers share ofdXDXF, so each sets its own filter before
 * showing it. Each change of the path builds a fresh clsImport only to read the header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Fensanix;

namespace Tarzmah
{
    /// <summary>
    /// Installs one XDXF file as a dictionary in a .dict file of the dict/ folder; clsImport
    /// shows its progress on lblInfo.
    /// </summary>
    public partial class frmImport : Form
    {
        public frmImport()
        {
            InitializeComponent();
            // clsImport stores the flag as PNG and clsDict reads it back, so there is always one.
            pbFlag.Image = new Bitmap(16, 16);
        }

        private void frmImport_Load(object sender, EventArgs e)
        {
            clsControlStyler styler = new clsControlStyler();
            styler.btnStyler(btnFile);
            styler.btnStyler(btnFlag);
            styler.btnStyler(btnImport);
            styler.btnStyler(btnClose);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            ofdXDXF.Filter = "XDXF Dictionary (*.xdxf)|*.xdxf|All Files (*.*)|*.*";
            if (ofdXDXF.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = ofdXDXF.FileName;
        }

        private void btnFlag_Click(object sender, EventArgs e)
        {
            ofdXDXF.Filter = "Images (*.png;*.gif;*.bmp;*.jpg)|*.png;*.gif;*.bmp;*.jpg";
            if (ofdXDXF.ShowDialog(this) == DialogResult.OK)
            {
                // Image.FromFile holds the picked file open until the image is disposed. The 16x16
                // copy outlives it and ignores aspect ratio, so a 32x24 picture is squeezed to
                // 16x16.
                using (Image imgFile = Image.FromFile(ofdXDXF.FileName))
                    pbFlag.Image = new Bitmap(imgFile, 16, 16);
            }
        }

        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            try
            {
                clsDict.infoDict iD = new clsImport(txtFile.Text, pbFlag.Image, lblInfo).GetInfoXDXF();
                // With langFrom "en" and langTo "id" the middle line reads "EN > ID".
                lblHeader.Text = iD.fullName + "\n" + iD.langFrom.ToUpper() + " > " + iD.langTo.ToUpper() + "\nCount: " + iD.count;
            }
            catch
            {
                // A file that can't be read as XDXF only blanks the preview.
                lblHeader.Text = "";
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (txtFile.Text == "")
            {
                MessageBox.Show("Choose an XDXF file first.", "Install");
                return;
            }
            try
            {
                // With the default name "kamus" the target is StartupPath/dict/kamus.dict.
                new clsImport(txtFile.Text, pbFlag.Image, lblInfo).startImport(Application.StartupPath + "/dict/" + txtDict.Text + ".dict");
            }
            catch (Exception ex)
            {
                // A failed import leaves the dialog open so the user can retry.
                MessageBox.Show(ex.Message, "Install");
            }
        }
    }
}
