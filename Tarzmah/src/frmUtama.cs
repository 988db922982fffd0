/*
 * Runs the main window of a dictionary lookup tool, with a second panel for online text
 * translation. On Shown it loads the dictionaries into dict and fills the dictionary list
 * (initDB); selecting a table goes through gantiKamus. Typing a word calls temukanKata, which
 * fills dsDaftar with dict.findKey and rebuilds tvWord through showWord; selecting a word node
 * calls showMeaning, which reads the row whose index is in the node's Tag. The methods share dict,
 * dsDaftar, strHeadTable and tssbJoin.Tag ("none" or a join language), and dict must exist before
 * any lookup runs. ubahMode switches which panel is visible, using the mode number the side bar
 * keeps in its Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Net;
using System.Text;
using System.IO;

using Gapi;
using Gapi.Language;

using Fensanix;
using System.Data.SQLite;

namespace Tarzmah
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class frmUtama : Form
    {
        #region variable and inisialisasi
        /// <summary>
        /// Holds the image list, timer, context menus and tray icon built with this.components; the
        /// designer's Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Results of the latest findKey call. Each tvWord word node stores a row index into
        /// Tables[0] of this set, so it must not be replaced without rebuilding tvWord. showWord
        /// checks Tables.Count, so the empty set at startup is accepted.
        /// </summary>
        private DataSet dsDaftar = new DataSet();

        private TreeNode tnOld = new TreeNode();
        /// <summary>
        /// Set by bkWorker1_RunWorkerCompleted; timer1_Tick reads it so "Connecting ..." appears
        /// only while no check has succeeded yet.
        /// </summary>
        private bool bInternet = false;
        /// <summary>
        /// Current table's full name in square brackets, shown in lblHeadTabel and prefixed with
        /// "Join " while a join is active.
        /// </summary>
        string strHeadTable = "";
        /// <summary>
        /// Created in frmUtama_Shown and used by every lookup, so lookups depend on Shown having
        /// run first.
        /// </summary>
        private clsDict dict;

        public frmUtama()
        {
            // Builds the controls and wires their handlers; it also sets tssbJoin.Tag to "none",
            // which temukanKata and showMeaning read as a string.
            InitializeComponent();
        }
        

        public void frmUtama_Load(object sender, EventArgs e)
        {
            // The form starts at its 450x300 minimum; frmUtama_MouseDoubleClick toggles between
            // this size and the 700x450 maximum.
            this.Size = this.MinimumSize;
            new clsWinBorder(this);
            clsControlStyler styler = new clsControlStyler();
            // ToolStripManager.Renderer is process-wide, so this renderer draws every strip that
            // uses manager render mode, such as statusStrip1.
            ToolStripManager.Renderer = new TS_Renderer();
            styler.tsShadow(pnlTS, tsMain);
            styler.tbShadow(splitContainer2.Panel1, richTextBox1);
            styler.tbShadow(splitContainer2.Panel2, richTextBox2);
            // tvWord is styled only when the Mono.Runtime type is absent.
            if (!IsMono())
            {
                styler.tvStyler(tvWord);
            }
            // Fills the From/To language menus and sets the default codes "en" and "id", which the
            // translate button reads.
            loadLangGAPI();
        }
        

        void frmUtama_Shown(object sender, EventArgs e)
        {
            tsslInfo.Text = "Load Dict ...";
            // Lets the status strip repaint "Load Dict ..." before dictionary loading blocks the
            // UI thread.
            Application.DoEvents();
            // The dictionaries are read from the "dict" folder under the program's startup path.
            dict = new clsDict(Application.StartupPath + "/dict/");
            initDB();
            // With no table shown, the first lookup and the initial selection are skipped, since
            // the selection needs tvListDict.Nodes[0].
            if (tvListDict.Nodes.Count!=0)
            {
                //----------buka dan proses database-----------
                strHeadTable = "[" + dict.listTable[0].fullName + "]";
                // Fills the word list with entries that start with "a", so the tree is not empty
                // at startup.
                temukanKata("a");
                // Setting the selection raises tvListDict_AfterSelect, which calls gantiKamus for
                // that node's table. That call overwrites strHeadTable and rebuilds the join menu.
                tvListDict.SelectedNode = tvListDict.Nodes[0];
                
            }
            // Focus goes to the search box, so typed text starts a lookup right away.
            this.tscbCari.Focus();
            
            tsslInfo.Text = "© WelreRo 2010";
        }
        #endregion

        #region Fungsi_MainPage
        /// <summary>
        /// Rebuilds both the dictionary list tree and the dictionary drop-down from dict.listTable.
        /// It runs at startup and again after Manage reloads dict.
        /// </summary>
        public void initDB()
        {
            tvListDict.Nodes.Clear();
            // Removes from the end so RemoveAt does not shift items not yet visited; only
            // tsmiManage and tssDict are kept.
            for (int i = tsddbKamus.DropDown.Items.Count - 1; i >= 0; i--)
            {
                if (tsddbKamus.DropDown.Items[i].Name != "tsmiManage" & tsddbKamus.DropDown.Items[i].Name != "tssDict")
                    tsddbKamus.DropDown.Items.RemoveAt(i);
            }
            // Tables are grouped by dbName: one submenu for each database and, inside it, one item
            // for each shown table.
            for (int i = 0; i < dict.listTable.Length; i++)
            {
                if (dict.listTable[i].show)
                {
                    ToolStripItem[] fStr = tsddbKamus.DropDown.Items.Find(dict.listTable[i].dbName, false);
                    //jika tsddb berdasarkan namadb belum ada, buat!
                    ToolStripMenuItem stmNamaDB;
                    if (fStr.Length == 0)
                    {
                        // A database seen for the first time gets its own submenu named after
                        // dbName, placed at index 0 above the separator and the Manage item.
                        ToolStripItem tsmi = tsddbKamus.DropDown.Items.Add(dict.listTable[i].dbName);
                        tsmi.Name = dict.listTable[i].dbName;
                        tsddbKamus.DropDown.Items.Insert(0, tsmi);
                        stmNamaDB = (ToolStripMenuItem)tsmi;
                    }
                    else 
                        stmNamaDB = (ToolStripMenuItem)fStr[0];
                    //------------------
                    //buat database berdasarkan tabel
                    ToolStripItem tsi = stmNamaDB.DropDown.Items.Add(dict.listTable[i].fullName, dict.listTable[i].flag, new EventHandler(EventKamus));
                    // The table info in Tag is what EventKamus passes to gantiKamus when the item
                    // is clicked.
                    tsi.Tag = dict.listTable[i];

                    // Nodes are added only for tables whose show flag is set. Each node carries its
                    // own table in Tag, which tvListDict_DrawNode and tvListDict_AfterSelect read.
                    TreeNode tn = tvListDict.Nodes.Add(dict.listTable[i].fullName);
                    tn.Tag = dict.listTable[i];
                }
            }
        }

        private void EventKamus(Object sender, EventArgs e)
        {
            Application.DoEvents();
            ToolStripItem ts = (ToolStripItem)sender;
            // The menu item's Tag was set in initDB, so the cast matches what was stored.
            gantiKamus((clsDict.infoDict)ts.Tag);
        }
        /// <summary>
        /// Makes idNew the current table. It clears the word list and meaning, repeats the search
        /// for a non-blank search text, then resets the join button to "none" and refills its menu
        /// from dict.listJoin. The search runs before tssbJoin.Tag is reset, so it uses whatever
        /// join tag was set at that moment.
        /// </summary>
        private void gantiKamus(clsDict.infoDict idNew)
        {
            dict.currentTable = idNew;
            tvWord.Nodes.Clear();//kosongkan treeview
            rtbMeaning.Clear();
            rtbHead.Text = "";
            // With blank search text no query runs and tvWord stays empty.
            if (tscbCari.Text.Trim() != "") 
            {
                temukanKata(tscbCari.Text);
                showWord(tvWord, 0);
            }
            tvWord.Focus();
            strHeadTable = "[" + idNew.fullName + "]";
            lblHeadTabel.Text = strHeadTable;
            //------------------------------------------------
            tssbJoin.Tag = "none";
            tssbJoin.Image = tsmiNoJoin.Image;
            // Removes from the end and keeps only tsmiNoJoin and tssJoin, so joins from the
            // previous table do not remain.
            for (int i = tssbJoin.DropDown.Items.Count - 1; i >= 0; i--)
            {
                if (tssbJoin.DropDown.Items[i].Name != "tsmiNoJoin" & tssbJoin.DropDown.Items[i].Name != "tssJoin")
                    tssbJoin.DropDown.Items.RemoveAt(i);
            }
            for (int i = 0; i < dict.listJoin.Length; i++)
            {
                // Each join item reads "fullName (langFrom)" and carries its infoBind in Tag for
                // EventJoin.
                ToolStripItem tsi = tssbJoin.DropDown.Items.Add(dict.listJoin[i].fullName + " (" + dict.listJoin[i].langFrom + ")", dict.listJoin[i].flag, new EventHandler(EventJoin));
                tsi.Tag = dict.listJoin[i];
            }
        }
        /// <summary>
        /// Turns on a join. tssbJoin.Tag becomes the join's langFrom, which temukanKata passes to
        /// findKey as a second argument. showMeaning then adds the row's "ori" column to the
        /// header.
        /// </summary>
        private void EventJoin(Object sender, EventArgs e)
        {
            ToolStripItem tsmi = (ToolStripItem)sender;
            clsDict.infoBind infoBind = (clsDict.infoBind)tsmi.Tag;
            dict.currentJoin = infoBind;
            tssbJoin.Tag = infoBind.langFrom;
            tssbJoin.ToolTipText = "[join] " + tsmi.Text;
            // The flag is copied through a PNG stream, so the button shows its own decoded image
            // instead of sharing the flag instance. The stream is read from its start, and the
            // decoded image is copied once more, since it needs its stream for its lifetime.
            using (MemoryStream m = new MemoryStream())
            {
                infoBind.flag.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                m.Position = 0;
                using (Image img = Image.FromStream(m))
                    tssbJoin.Image = new Bitmap(img);
            }
            // Clearing tvWord first means old nodes cannot satisfy the search, so temukanKata
            // queries again with the join in effect.
            if (tscbCari.Text != "") tvWord.Nodes.Clear();
            // Runs even for empty text, in which case the query pattern is a lone "%".
            temukanKata(tscbCari.Text);
        }
        #endregion

        #region Fungsi_event_Main
        /// <summary>
        /// Real-time lookup runs only while tsbRealTime is checked (the default) and the text is
        /// non-empty. It also moves the side bar and panels to the lookup mode, 2.
        /// </summary>
        private void tscbCari_TextChanged(object sender, EventArgs e)
        {
            if (tsbRealTime.Checked & tscbCari.Text != "")
            {
                sideBar1.Aktifkan(2);
                ubahMode(2);
                temukanKata(tscbCari.Text);
            }
        }
        //-------------------------------------
        private void temukanKata(string strCari)
        {
            // Looks first among the nodes already shown; cari_di_treeView also selects a match if
            // it finds one.
            string strHasilCari = cari_di_treeView(this.tvWord, strCari);
            // Nodes.Count counts only top-level nodes, which showWord limits to the Word and
            // Phrase parents. That makes the count below 5 each time, so the query runs on every
            // call.
            if (strHasilCari == "" | tvWord.Nodes.Count<5)
            {
                // The search text gets a trailing % wildcard, for example "ab" becomes "ab%"; the
                // join language is added only when tssbJoin.Tag is not "none".
                if (tssbJoin.Tag.ToString() == "none")
                    dsDaftar = dict.findKey(strCari + "%");
                else
                    dsDaftar = dict.findKey(strCari + "%", tssbJoin.Tag.ToString());
                // Rebuilds the tree from row 0, then searches again so the first node starting
                // with the text gets selected.
                showWord(tvWord, 0);
                cari_di_treeView(this.tvWord, strCari);//cari lagi dan pilih
            }
            else
            {
                cari_di_treeView(this.tvWord, strCari);
            }
        }
        //--------------------------------------
        private void showWord(TreeView tvTarget, int startIdx)
        {
            TreeNode tn;
            string idxInduk = "";
            // Caps the rows to what fits the tree's height. For example, 186 / 18 gives 10 in
            // integer division, minus 3 gives 7; the loop breaks after index 7, so rows 0 to 7
            // (eight words) are shown.
            int limitFind = tvTarget.Height / tvTarget.ItemHeight-3;
            tvTarget.Nodes.Clear();
            // A query with no table or no rows leaves the tree cleared.
            if (dsDaftar.Tables.Count > 0 && dsDaftar.Tables[0].Rows.Count > 0)
            {
                //---tampilkan 
                for (int i = startIdx; i < dsDaftar.Tables[0].Rows.Count; i++)
                {
                    string txt=dsDaftar.Tables[0].Rows[i]["k"].ToString();
                    // Column "k" holds the entry; any space makes it a phrase under the "Phrase"
                    // parent (image 2), otherwise it goes under "Word" (image 1).
                    if (!txt.Contains(" "))
                        idxInduk = buatNodeInduk(tvTarget, "Word", 1, 1);
                    else
                        idxInduk = buatNodeInduk(tvTarget, "Phrase", 2, 2);//induk
                    // Key and text are both the entry, so cari_di_treeView can find the node with
                    // Nodes.Find. Tag holds row i of dsDaftar.Tables[0] for showMeaning.
                    tn = tvWord.Nodes[idxInduk].Nodes.Add(txt, txt);
                    tn.Tag = i;
                    tn.SelectedImageIndex = 0;
                    if (i >= limitFind) break;
                }
                tvWord.ExpandAll();
            }
        }
        //---------------------------------------
        private string buatNodeInduk(TreeView tvTarget, string strJudul, int imgIdx, int imgSelect)
        {
            // Parent keys are "#Word" and "#Phrase". A parent is created only for the first row of
            // its kind in each rebuild, and the key is returned either way so callers can add
            // children under it.
            string idxInduk = "#" + strJudul;
            //treenode induk
            TreeNode[] fInduk = tvWord.Nodes.Find(idxInduk, false);
            if (fInduk.Length == 0)
            {
                TreeNode tnInn = tvTarget.Nodes.Add(idxInduk, strJudul, imgIdx, imgSelect);
                tnInn.ForeColor = Color.RoyalBlue;
            }
            return idxInduk;
        }
        //--------------------------------------
        private void showMeaning(RichTextBox rtfTarget)
        {
            try
            {
                // The row index comes from the selected node's Tag, which only word nodes carry;
                // tvWord_AfterSelect moves the selection off parent nodes before calling here.
                int irows = (int)tvWord.SelectedNode.Tag;
                if (tssbJoin.Tag.ToString() == "none")
                {
                    rtbHead.Text = tvWord.SelectedNode.Text.ToUpper();
                    lblHeadTabel.Text = strHeadTable;
                }
                else
                {
                    // In join mode the header shows the word in upper case followed by the row's
                    // "ori" value in brackets.
                    rtbHead.Text = tvWord.SelectedNode.Text.ToUpper() + " = [" + dsDaftar.Tables[0].Rows[irows]["ori"].ToString() + "]";
                    lblHeadTabel.Text = "Join " + strHeadTable;
                }
                // Column "ar" holds the meaning text.
                rtbMeaning.Text = dsDaftar.Tables[0].Rows[irows]["ar"].ToString();
            }
            catch (Exception)
            {
                // Clears the meaning box and then rethrows, so the caller still receives the
                // exception.
                rtbMeaning.Text = "";
                throw;
            }
        }
        //--------------------------------------
        private void tsddbCari_ButtonClick(object sender, EventArgs e)
        {
            // Runs the same lookup as real-time typing, without changing the mode.
            temukanKata(this.tscbCari.Text);
        }
        //--------------------------------------
        private void tsmiOptions_Click(object sender, EventArgs e)
        {
            using (Form f = new frmOpt()) f.ShowDialog(this);
        }

        private void tsmiInstall_Click(object sender, EventArgs e)
        {
            // Shows the import dialog and then the manage dialog, disposing each once it closes.
            Form fI = new frmImport();
            fI.ShowDialog(this);
            fI.Dispose();
            Form fM = new frmManage();
            fM.ShowDialog(this);
            fM.Dispose();
        }

        private void tsmiTranslation_Click(object sender, EventArgs e)
        {
            // The menu switches panels as the side bar does, so the dictionary list does not cover
            // the translation boxes.
            sideBar1.Aktifkan(tsmiTextTranslation.Checked ? 3 : 2);
            // ubahMode takes the mode number back from sideBar1.Tag, cast to int.
            ubahMode((int)sideBar1.Tag);
        }

        private void tsmiInfo_Click(object sender, EventArgs e)
        {
            using (Form f = new frmInfo()) f.ShowDialog(this);
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Disposing the tray icon removes it from the notification area. Disposing the form
            // directly does not go through Close, so frmUtama_FormClosing cannot cancel the exit.
            notifyIcon1.Dispose();
            base.Dispose();
        }
        #endregion

        //--------------------------------------
        #region Fungsi_Meaning

        private void tsmiManage_Click(object sender, EventArgs e)
        {
            Form f = new frmManage();
            f.ShowDialog(this);
            f.Dispose();
            // dict.reload runs before initDB because initDB reads dict.listTable, which the manage
            // dialog may have changed.
            dict.reload();
            initDB();
            temukanKata(tscbCari.Text);
        }

        private void tsmiCut_Click(object sender, EventArgs e)
        {
            // SendKeys sends to the focused control; cmsEdit is shared by rtbMeaning, richTextBox1
            // and richTextBox2, so the keys go to whichever box has focus.
            SendKeys.Send("^x");
        }

        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^c");
        }

        private void tsmiPaste_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^v");
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{DELETE}");
        }

        private void tsmiSelectAll_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^a");
        }



        #endregion

        #region Fungsi-fungsi
        //cari dan pilih dataset
        private int cari_di_DataSet(DataRowCollection drcCari, string strCari)
        {
            // Returns the first row whose "word" starts with strCari, or 0 when none does, so a
            // miss looks like row 0. For example, rows "ant" and "apple" searched with "ap" give
            // 1. The matched word is also shown in the status strip.
            int irow = 0;
            for (int i = 0; i < drcCari.Count; i++)
            {
                if (drcCari[i]["word"].ToString().IndexOf(strCari) == 0)
                {
                    irow = i;
                    tsslInfo.Text=drcCari[i]["word"].ToString();
                    break;
                }
            }
            return irow;
        }

        //Cari di tree view
        private string cari_di_treeView(TreeView tvTarget, string strCari)
        {
            // Only the children of each top-level node are tested, through cariNode. The first
            // match found is then looked up by key across the whole tree and selected, which
            // raises tvWord_AfterSelect.
            string strFound = "";
            for (int i = 0; i < tvTarget.Nodes.Count; i++)
            {
                strFound = cariNode(tvTarget.Nodes[i], strCari);
                if (strFound != "")
                {
                    break;
                }
            }
            TreeNode[] f = tvWord.Nodes.Find(strFound, true);
            if (f.Length != 0) tvWord.SelectedNode = f[0];
            return strFound;
        }
        /// <summary>
        /// Tests children in order; the first one whose text starts with strCari ends the loop. For
        /// example, children "cat" and "car" searched with "ca" give "cat". Children that have
        /// their own children are searched recursively.
        /// </summary>
        private string cariNode(TreeNode tn, string strCari)
        {
            string strF = "";
            for (int i = 0; i < tn.Nodes.Count; i++)
            {
                TreeNode tnInn = tn.Nodes[i];
                if (tnInn.Text.IndexOf(strCari) == 0)
                {
                    strF = tnInn.Text;
                    break;
                }
                if (tnInn.Nodes.Count != 0)
                {
                    strF = cariNode(tnInn, strCari);
                }
            }
            return strF;
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Skips the tick while the previous check is still running; the timer fires every
            // 15000 ms while enabled.
            if (!bkWorker1.IsBusy)
            {
                // "Connecting ..." is shown only when the last check did not succeed.
                if (!bInternet) tsddbStatusConnect.Text = "Connecting ...";
                bkWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It translates "test" from English to Indonesian, and any
        /// exception counts as offline. The bool goes to RunWorkerCompleted through e.Result.
        /// </summary>
        private void bkWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bOn = false;
            try
            {
                Translator.Translate("test", Language.English, Language.Indonesian);
                bOn = true;
            }
            catch
            {
                bOn = false;
            }
            e.Result = bOn;
        }

        private void bkWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork catches every exception, so Result always holds a bool here.
            bool bOn =(bool)e.Result;
            if (bOn)
            {
                tsddbStatusConnect.Text = "Connected";
                bInternet = true;
            }
            else
            {
                tsddbStatusConnect.Text = "Not Connected";
                bInternet = false;
            }
        }

        private void tsmiConAutoCheck_Click(object sender, EventArgs e)
        {
            // The timer follows the Auto check item, and the status text is cleared when checking
            // stops.
            timer1.Enabled = tsmiConAutoCheck.Checked;
            if (!timer1.Enabled) tsddbStatusConnect.Text = "";
        }

        private void tsmiAlwayOnTop_Click(object sender, EventArgs e)
        {
            this.TopMost = tsmiAlwayOnTop.Checked;
        }

        private void tsddbKamus_DropDownOpening(object sender, EventArgs e)
        {

        }

        private void frmUtama_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On 32-bit Windows NT, closing only hides the form to the tray. Exiting goes through
            // tsmiExit_Click instead. Elsewhere the form really closes, and the tray icon goes with it.
            if (IsWin32())
            {
                e.Cancel = true;
                this.Hide();
                this.ShowInTaskbar = false;
            }
            else
                notifyIcon1.Dispose();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reverses the hide done in FormClosing: Show and ShowInTaskbar bring the window back,
            // and Activate brings it to the front.
            this.Show();
            this.ShowInTaskbar = true;
            this.Activate();
        }

        private void bkWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }
        //************ GAPI Translation
        private void loadLangGAPI()
        {
            // These defaults match the "[en To id]" text the designer puts on tsddbFromTo.
            tsmiFrom.Tag = "en";
            tsmiTo.Tag = "id";
            // Each Language value gets one item in both the From and To menus, labelled "Name
            // (code)", with no image and the code in Tag.
            foreach (Language itemLang in Enum.GetValues(typeof(Language)))
            {
                Image bFlag = null;
                ToolStripItem tsi=tsmiFrom.DropDownItems.Add(itemLang.ToString() + " (" + LanguageHelper.GetLanguageString(itemLang) + ")", bFlag, new EventHandler(EventLangClick));
                tsi.Tag = LanguageHelper.GetLanguageString(itemLang);
                ToolStripItem tsi2 = tsmiTo.DropDownItems.Add(itemLang.ToString() + " (" + LanguageHelper.GetLanguageString(itemLang) + ")", bFlag, new EventHandler(EventLangClick));
                tsi2.Tag = LanguageHelper.GetLanguageString(itemLang);
            }    
        }

        private void EventLangClick(Object sender, EventArgs e)
        {
            ToolStripItem tsi =(ToolStripItem) sender;
            // OwnerItem is tsmiFrom or tsmiTo, so the parent item's Tag takes the chosen code. The
            // button text is then rebuilt, for example "[en To id]".
            tsi.OwnerItem.Tag = tsi.Tag;
            tsddbFromTo.Text = "[" + tsmiFrom.Tag + " To " + tsmiTo.Tag + "]";
            tsddbFromTo.ToolTipText = "From : " + LanguageHelper.GetLanguage(tsmiFrom.Tag.ToString()).ToString() + " ("+tsmiFrom.Tag+")" + "\nTo : " + LanguageHelper.GetLanguage(tsmiTo.Tag.ToString()).ToString() + " (" + tsmiTo.Tag + ")";
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
            richTextBox2.Clear();
        }

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // FilterIndex is 1-based: 1 loads RTF, 2 loads plain text, and 3 and 4 ("All
                // Documents") both load Unicode plain text.
                switch (openFileDialog1.FilterIndex)
                { 
                    case 1:
                        richTextBox1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.RichText);
                        break;
                    case 2:
                        richTextBox1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                        break;
                    case 3:
                        richTextBox1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.UnicodePlainText);
                        break;
                    case 4:
                        richTextBox1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.UnicodePlainText);
                        break;
                    default:
                        break;
                }
            }
        }

        private void tssbSave_ButtonClick(object sender, EventArgs e)
        {
            // The save dialog opens only while openFileDialog1.FileName is non-empty; the designer
            // gives it a non-empty initial value.
            if (openFileDialog1.FileName != "")
            {
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    switch (saveFileDialog1.FilterIndex)
                    {
                        case 1:
                            // Saves the translated box richTextBox2, with the same format mapping
                            // as tsbOpen_Click.
                            richTextBox2.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
                            break;
                        case 2:
                            richTextBox2.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                            break;
                        case 3:
                            richTextBox2.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.UnicodePlainText);
                            break;
                        case 4:
                            richTextBox2.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.UnicodePlainText);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void tssbTranslate_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // From and To hold the language codes chosen in the From/To menu.
                richTextBox2.Text = Translator.Translate(richTextBox1.Text, LanguageHelper.GetLanguage(tsmiFrom.Tag.ToString()), LanguageHelper.GetLanguage(tsmiTo.Tag.ToString()));
            }
            catch (Exception ex)
            {
                // A failed translation is reported in a message box titled "Gapi" instead of
                // stopping the program.
                MessageBox.Show(ex.Message, "Gapi");                
            }
        }

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only when the result has non-whitespace text.
            if (richTextBox2.Text.Trim() == "")
                tssbSave.Enabled = false;
            else
                tssbSave.Enabled = true;
        }

        private void frmUtama_Activated(object sender, EventArgs e)
        {
            try
            {
                // Tag passes a word into the form: on activation it is put in the search box,
                // which starts a real-time lookup, and then cleared so it is used once. A null Tag
                // throws in ToString, and the catch sets it to "".
                if (this.Tag.ToString() != "")
                {
                    this.tscbCari.Text = this.Tag.ToString();
                    this.Tag = "";
                }
            }
            catch
            {
                this.Tag = "";
            }
        }

        private void tsmiPopUp_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tsmiTrayShow_Click(object sender, EventArgs e)
        {
            this.Show();
            this.ShowInTaskbar = true;
            this.Activate();
        }

        private void tsmiTrayInfo_Click(object sender, EventArgs e)
        {
            // The tray Info, Manage, Options and Exit items forward to the same handlers as the
            // main menu.
            tsmiInfo_Click(sender, e);
        }

        private void tsmiTrayManage_Click(object sender, EventArgs e)
        {
            tsmiManage_Click(sender, e);
        }

        private void tsmiTrayOptions_Click(object sender, EventArgs e)
        {
            tsmiOptions_Click(sender, e);
        }

        private void tsmiTrayExit_Click(object sender, EventArgs e)
        {
            tsmiExit_Click(sender, e);
        }
        //Fungsi-Fungsi
        private void ModeTranslate(bool b)
        {
            // Switches the toolbar between lookup and translation: b = true shows the translation
            // tools and hides the lookup tools, false does the reverse. The menu item's bold font
            // marks translation mode.
            tsmiTextTranslation.Checked = b;
            //untuk menampilkan
            if (b)
            {
                tsmiTextTranslation.Font = new Font(tsmiTextTranslation.Font,FontStyle.Bold);
            }
            else
            {
                tsmiTextTranslation.Font = new Font(tsmiTextTranslation.Font, FontStyle.Regular);
            }
            tssbJoin.Visible = !b;
            tscbCari.Visible = !b;
            tssbCari.Visible = !b;
            tsbRealTime.Visible = !b;
            tsddbKamus.Visible = !b;
            scAgent.Visible = !b;
            //untuk menyembunyikan
            tsbNew.Visible = b;
            tsbOpen.Visible = b;
            tssbSave.Visible = b;
            tsbUndo.Visible = b;
            tsbRedo.Visible = b;
            tsddbFromTo.Visible = b;
            tssbTranslate.Visible = b;
            tss1.Visible = b;
            tss2.Visible = b;
            tss3.Visible = b;
            splitContainer2.Visible = b;
        }

        private bool IsWin32()
        {
            string strArch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");

            // A missing PROCESSOR_ARCHITECTURE, or one starting with "x86" in any case, counts as
            // 32-bit. For example "x86" gives true and "AMD64" gives false.
            bool isWin32 = string.IsNullOrEmpty(strArch) || string.Compare(strArch, 0, "x86", 0, 3, true) == 0;
            // Returns true only for a 32-bit Windows NT platform.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT & isWin32) return true; else return false;
        }

        private bool IsMono()
        {
            // The Mono.Runtime type is found only when running on Mono.
            Type t = Type.GetType("Mono.Runtime");
            if (t != null) return true; else return false;
        }
        
        private void UnixMode()
        {
            // Forces translation mode and turns off installing, the translation toggle and the
            // tray Manage item.
            ModeTranslate(true);
            tsmiInstall.Enabled = false;
            tsmiTextTranslation.Enabled = false;
            tsmiTrayManage.Enabled = false;
            tsslInfo.Text = "Unix Mode";
            this.Text += " - Unix Mode";
        }

        private void tvWord_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node selected before the list was cleared can still come here once the tree is
            // first shown; it is no longer in the tree and has no row of the current results.
            if (e.Node.TreeView == null) return;
            // A parent node passes the selection to its first child. This raises the event again
            // for the child before showMeaning runs here, so showMeaning always gets a node with a
            // row index.
            if (tvWord.SelectedNode.Nodes.Count != 0) tvWord.SelectedNode = tvWord.SelectedNode.FirstNode;
            showMeaning(rtbMeaning);
        }

        private void tvWord_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            pnlTab.Invalidate();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The tree is repainted at its new width after the splitter moves.
            tvWord.Invalidate();
        }

        private void frmUtama_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Toggles between the maximum and minimum sizes. Any size other than the maximum goes
            // to the maximum, for example 450x300 becomes 700x450 and 700x450 becomes 450x300. A
            // MaximumSize of 0x0 means no limit, so nothing happens then.
            if (this.Size != this.MaximumSize & this.MaximumSize != new Size(0, 0)) this.Size = this.MaximumSize;
            else if (this.Size == this.MaximumSize & this.MaximumSize != new Size(0, 0)) this.Size = this.MinimumSize;
        }

        private void cmsEdit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Paste is offered only when the clipboard holds text.
            tsmiPaste.Enabled = Clipboard.ContainsText();
        }

        private void tsmiNoJoin_Click(object sender, EventArgs e)
        {
            tssbJoin.Image = tsmiNoJoin.Image;
            tssbJoin.Tag = tsmiNoJoin.Tag;
            tssbJoin.ToolTipText = tsmiNoJoin.Text;
            // Replaces the current join with a default infoBind, and tssbJoin.Tag returns to the
            // menu item's "none".
            dict.currentJoin = new clsDict.infoBind();
            if (tscbCari.Text != "") tvWord.Nodes.Clear();
            temukanKata(tscbCari.Text);
        }

        private void pnlHead_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlTab_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void frmUtama_DoubleClick(object sender, EventArgs e)
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void tscbCari_Click(object sender, EventArgs e)
        {

        }

        private void tsmiCheckUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                //GET LATEST VERSION INFORMATIONS
                WebClient client = new WebClient();
                byte[] data = client.DownloadData(new Uri("http://welrero.example/unjalan/update"));

                // The reply is split on '$': field 1 is the latest version string and field 2 is
                // shown in parentheses next to it. A reply with fewer fields throws, and the outer
                // catch shows the message.
                string source = Encoding.ASCII.GetString(data);
                string[] datas = source.Split('$');

                //COMPARE: GET CURRENT AND LATEST VERSION

                Version latestVersion = new Version(datas[1]);
                Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
                bool up = false;
                if (latestVersion.Major > currentVersion.Major)
                    up = true;
                else if (latestVersion.Major >= currentVersion.Major && latestVersion.Minor > currentVersion.Minor)
                    up = true;
                else if (latestVersion.Major >= currentVersion.Major && latestVersion.Minor >= currentVersion.Minor && latestVersion.Build > currentVersion.Build)
                    up = true;
                else if (latestVersion.Major >= currentVersion.Major && latestVersion.Minor >= currentVersion.Minor && latestVersion.Build >= currentVersion.Build && latestVersion.Revision > currentVersion.Revision)
                    up = true;
                //DISPLAY THE RESULT
                if (up)
                {
                    DialogResult drDw = MessageBox.Show("Updates Available\nLatest version: TarZmah " + datas[1] + " (" + datas[2] + ")\n\ndownload now ... ?", "Info", MessageBoxButtons.YesNo);
                    if (drDw == DialogResult.Yes)
                    {
                        try
                        {
                            //open browser
                            Process.Start("http://welrero.example/tarzmah/");
                        }
                        catch (Exception ex)
                        {
                            //write to console
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
                else
                    MessageBox.Show("There aren't latest version that available!", "Info");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Info");
            }
        }

        private void tvListDict_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            
            // tvListDict is owner-drawn, so each row is painted here: a white fill, a faint
            // border, the text at x = 35 centred in the row, pictureBox1's image, and the table's
            // flag at 12x12.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
            e.Graphics.DrawRectangle(new Pen(Color.WhiteSmoke), e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 2);

            e.Graphics.DrawString(e.Node.Text, new Font(tvListDict.Font, FontStyle.Regular), new SolidBrush(Color.FromArgb(0, 0, 64)), 35, e.Bounds.Y + (e.Node.Bounds.Height - (int)tvListDict.Font.GetHeight()) / 2);
            e.Graphics.DrawImage(pictureBox1.Image, 5, e.Bounds.Y + 3);
            // The flag and the info labels come from the node's own table in Tag.
            e.Graphics.DrawImage(((clsDict.infoDict)e.Node.Tag).flag, 19, e.Bounds.Y + 14,12,12);
            // The selected row gets a darker border and pictureBox6's image at the right. It also
            // refreshes the info labels, so they follow whichever row is painted as selected.
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150,150,150)), e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 2);
                e.Graphics.DrawImage(pictureBox6.Image, e.Bounds.Width-20 , e.Bounds.Y + e.Bounds.Height / 2 - pictureBox6.Image.Height / 2);
                showInfoDict((clsDict.infoDict)e.Node.Tag);
            }
            // Only the exact Hot state gets the hover border, so a row that is also selected or
            // focused does not.
            if (e.State == TreeNodeStates.Hot)
            {
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(190,190,190)), e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 2);
            }

        }

        private void showInfoDict(clsDict.infoDict iD)
        {
            lblDictlangFrom.Text = "From: " + iD.langFrom.ToUpper();
            lblDictlangTo.Text = "To: " + iD.langTo.ToUpper();
            lblDictCount.Text = "Count: " + iD.count;
            // "; " separators in the description become line breaks, for example "a; b" is shown
            // as "a" and "b" on separate lines.
            lblDictDescription.Text = "Description: \n" + iD.description.Replace("; ", "\n");
        }

        private void tvListDict_AfterSelect(object sender, TreeViewEventArgs e)
        {
            clsDict.infoDict idNew = (clsDict.infoDict)e.Node.Tag;    
            // Selecting a dictionary makes its table current.
            gantiKamus(idNew);
        }

        private void tvListDict_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a dictionary opens the lookup view.
            sideBar1.Aktifkan(2);
            ubahMode(2);
        }

        private void sideBar1_MouseUp(object sender, MouseEventArgs e)
        {
            // The side bar keeps the chosen mode as an int in its Tag.
            ubahMode((int)sideBar1.Tag);
        }

        private void ubahMode(int index)
        {
            // Mode 1 shows the dictionary list, 2 the lookup panel, 3 the translation panel, and 4
            // hides all three; other values change nothing. ModeTranslate(false) makes scAgent
            // visible, so cases 1 and 4 hide it afterwards and need that order.
            switch (index)
			{ 
                case 1:
                    ModeTranslate(false);
                    scAgent.Visible = false;
                    pnlDictList.Visible = true;
                    break;
                case 2:
                    scAgent.Visible = true;
                    pnlDictList.Visible = false;
                    ModeTranslate(false);
                    break;
                case 3 :
                    scAgent.Visible = false;
                    pnlDictList.Visible = false;
                    ModeTranslate(true);
                    break;
                case 4:
                    ModeTranslate(false);
                    scAgent.Visible = false;
                    pnlDictList.Visible = false;
                    break;
                default:
                    break;
	        }
        }

        
    }
}
