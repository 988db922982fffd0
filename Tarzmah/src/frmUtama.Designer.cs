namespace Tarzmah
{
    partial class frmUtama
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtama));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tssbJoin = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiNoJoin = new System.Windows.Forms.ToolStripMenuItem();
            this.tssJoin = new System.Windows.Forms.ToolStripSeparator();
            this.tscbCari = new System.Windows.Forms.ToolStripComboBox();
            this.tssbCari = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sugestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRealTime = new System.Windows.Forms.ToolStripButton();
            this.tsbGanjel = new System.Windows.Forms.ToolStripButton();
            this.tsddbMenuUtama = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInstall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTextTranslation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbKamus = new System.Windows.Forms.ToolStripDropDownButton();
            this.tssDict = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tssbSave = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbRedo = new System.Windows.Forms.ToolStripSplitButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbFromTo = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTo = new System.Windows.Forms.ToolStripMenuItem();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSwap = new System.Windows.Forms.ToolStripMenuItem();
            this.tssbTranslate = new System.Windows.Forms.ToolStripSplitButton();
            this.keepFormatTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslInfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.showLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbStatusConnect = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiConAutoCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.autoHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAlwayOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.scAgent = new System.Windows.Forms.SplitContainer();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tvWord = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMeaning = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rtbMeaning = new System.Windows.Forms.RichTextBox();
            this.cmsEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblHead = new System.Windows.Forms.Label();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.rtbHead = new System.Windows.Forms.RichTextBox();
            this.lblHeadTabel = new System.Windows.Forms.Label();
            this.bkWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bkWorker2 = new System.ComponentModel.BackgroundWorker();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTrayShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTrayOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTrayManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTrayInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTrayExit = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDict = new System.Windows.Forms.Panel();
            this.pnlDictList = new System.Windows.Forms.Panel();
            this.lblDictCount = new System.Windows.Forms.Label();
            this.lblDictlangTo = new System.Windows.Forms.Label();
            this.lblDictDescription = new System.Windows.Forms.Label();
            this.lblDictlangFrom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tvListDict = new System.Windows.Forms.TreeView();
            this.pnlTS = new System.Windows.Forms.Panel();
            this.sideBar1 = new TarZmah.sideBar();
            this.tsMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.scAgent.Panel1.SuspendLayout();
            this.scAgent.Panel2.SuspendLayout();
            this.scAgent.SuspendLayout();
            this.pnlTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlMeaning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.cmsEdit.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.cmsTray.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlDict.SuspendLayout();
            this.pnlDictList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlTS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssbJoin,
            this.tscbCari,
            this.tssbCari,
            this.tsbRealTime,
            this.tsbGanjel,
            this.tsddbMenuUtama,
            this.tsddbKamus,
            this.tsbNew,
            this.tsbOpen,
            this.tssbSave,
            this.tss1,
            this.tsbUndo,
            this.tsbRedo,
            this.tss2,
            this.tsddbFromTo,
            this.tssbTranslate,
            this.toolStripSeparator4});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(442, 32);
            this.tsMain.TabIndex = 5;
            this.tsMain.Text = "toolStrip1";
            // 
            // tssbJoin
            // 
            this.tssbJoin.AutoSize = false;
            this.tssbJoin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssbJoin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNoJoin,
            this.tssJoin});
            this.tssbJoin.Image = ((System.Drawing.Image)(resources.GetObject("tssbJoin.Image")));
            this.tssbJoin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbJoin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbJoin.Name = "tssbJoin";
            this.tssbJoin.Size = new System.Drawing.Size(32, 27);
            this.tssbJoin.Tag = "none";
            this.tssbJoin.Text = "toolStripSplitButton1";
            this.tssbJoin.ToolTipText = "Join";
            // 
            // tsmiNoJoin
            // 
            this.tsmiNoJoin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiNoJoin.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNoJoin.Image")));
            this.tsmiNoJoin.Name = "tsmiNoJoin";
            this.tsmiNoJoin.Size = new System.Drawing.Size(155, 22);
            this.tsmiNoJoin.Tag = "none";
            this.tsmiNoJoin.Text = "Default (No Join)";
            this.tsmiNoJoin.ToolTipText = "Default (No Join)";
            this.tsmiNoJoin.Click += new System.EventHandler(this.tsmiNoJoin_Click);
            // 
            // tssJoin
            // 
            this.tssJoin.Name = "tssJoin";
            this.tssJoin.Size = new System.Drawing.Size(152, 6);
            // 
            // tscbCari
            // 
            this.tscbCari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(244)))));
            this.tscbCari.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tscbCari.Name = "tscbCari";
            this.tscbCari.Size = new System.Drawing.Size(145, 32);
            this.tscbCari.TextChanged += new System.EventHandler(this.tscbCari_TextChanged);
            this.tscbCari.Click += new System.EventHandler(this.tscbCari_Click);
            // 
            // tssbCari
            // 
            this.tssbCari.AutoSize = false;
            this.tssbCari.BackColor = System.Drawing.SystemColors.Control;
            this.tssbCari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssbCari.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.sugestionToolStripMenuItem});
            this.tssbCari.Image = ((System.Drawing.Image)(resources.GetObject("tssbCari.Image")));
            this.tssbCari.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbCari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbCari.Name = "tssbCari";
            this.tssbCari.Size = new System.Drawing.Size(38, 27);
            this.tssbCari.Text = "toolStripDropDownButton1";
            this.tssbCari.ToolTipText = "Temukan";
            this.tssbCari.ButtonClick += new System.EventHandler(this.tsddbCari_ButtonClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem1.Text = "Find Next";
            // 
            // sugestionToolStripMenuItem
            // 
            this.sugestionToolStripMenuItem.Enabled = false;
            this.sugestionToolStripMenuItem.Name = "sugestionToolStripMenuItem";
            this.sugestionToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.sugestionToolStripMenuItem.Text = "Sugestion";
            // 
            // tsbRealTime
            // 
            this.tsbRealTime.AutoSize = false;
            this.tsbRealTime.Checked = true;
            this.tsbRealTime.CheckOnClick = true;
            this.tsbRealTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbRealTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRealTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbRealTime.Image")));
            this.tsbRealTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRealTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRealTime.Name = "tsbRealTime";
            this.tsbRealTime.Size = new System.Drawing.Size(27, 27);
            this.tsbRealTime.Text = "toolStripButton1";
            this.tsbRealTime.ToolTipText = "RealTime";
            // 
            // tsbGanjel
            // 
            this.tsbGanjel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbGanjel.AutoSize = false;
            this.tsbGanjel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGanjel.Enabled = false;
            this.tsbGanjel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGanjel.Name = "tsbGanjel";
            this.tsbGanjel.Size = new System.Drawing.Size(3, 29);
            this.tsbGanjel.Text = "toolStripButton1";
            // 
            // tsddbMenuUtama
            // 
            this.tsddbMenuUtama.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsddbMenuUtama.AutoSize = false;
            this.tsddbMenuUtama.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbMenuUtama.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOptions,
            this.tsmiInstall,
            this.toolStripMenuItem2,
            this.tsmiTextTranslation,
            this.toolStripMenuItem3,
            this.tsmiInfo,
            this.tsmiExit});
            this.tsddbMenuUtama.Image = ((System.Drawing.Image)(resources.GetObject("tsddbMenuUtama.Image")));
            this.tsddbMenuUtama.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbMenuUtama.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbMenuUtama.Name = "tsddbMenuUtama";
            this.tsddbMenuUtama.Size = new System.Drawing.Size(35, 27);
            this.tsddbMenuUtama.Text = "Menu Utama";
            this.tsddbMenuUtama.ToolTipText = "Menu Utama";
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOptions.Image")));
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.Size = new System.Drawing.Size(160, 22);
            this.tsmiOptions.Text = "Options";
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            // 
            // tsmiInstall
            // 
            this.tsmiInstall.Image = ((System.Drawing.Image)(resources.GetObject("tsmiInstall.Image")));
            this.tsmiInstall.Name = "tsmiInstall";
            this.tsmiInstall.Size = new System.Drawing.Size(160, 22);
            this.tsmiInstall.Text = "Install dictionaries";
            this.tsmiInstall.Click += new System.EventHandler(this.tsmiInstall_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiTextTranslation
            // 
            this.tsmiTextTranslation.CheckOnClick = true;
            this.tsmiTextTranslation.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTextTranslation.Image")));
            this.tsmiTextTranslation.Name = "tsmiTextTranslation";
            this.tsmiTextTranslation.Size = new System.Drawing.Size(160, 22);
            this.tsmiTextTranslation.Text = "Text Translation";
            this.tsmiTextTranslation.Click += new System.EventHandler(this.tsmiTranslation_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiInfo
            // 
            this.tsmiInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsmiInfo.Image")));
            this.tsmiInfo.Name = "tsmiInfo";
            this.tsmiInfo.Size = new System.Drawing.Size(160, 22);
            this.tsmiInfo.Text = "Info";
            this.tsmiInfo.Click += new System.EventHandler(this.tsmiInfo_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(160, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsddbKamus
            // 
            this.tsddbKamus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsddbKamus.AutoSize = false;
            this.tsddbKamus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbKamus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssDict,
            this.tsmiManage});
            this.tsddbKamus.Image = ((System.Drawing.Image)(resources.GetObject("tsddbKamus.Image")));
            this.tsddbKamus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbKamus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbKamus.Name = "tsddbKamus";
            this.tsddbKamus.Size = new System.Drawing.Size(35, 27);
            this.tsddbKamus.Text = "Daftar Kamus";
            this.tsddbKamus.ToolTipText = "Daftar Kamus";
            this.tsddbKamus.DropDownOpening += new System.EventHandler(this.tsddbKamus_DropDownOpening);
            // 
            // tssDict
            // 
            this.tssDict.Name = "tssDict";
            this.tssDict.Size = new System.Drawing.Size(124, 6);
            // 
            // tsmiManage
            // 
            this.tsmiManage.Image = ((System.Drawing.Image)(resources.GetObject("tsmiManage.Image")));
            this.tsmiManage.Name = "tsmiManage";
            this.tsmiManage.Size = new System.Drawing.Size(127, 22);
            this.tsmiManage.Text = "Manage ...";
            this.tsmiManage.Click += new System.EventHandler(this.tsmiManage_Click);
            // 
            // tsbNew
            // 
            this.tsbNew.AutoSize = false;
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(27, 27);
            this.tsbNew.Text = "New";
            this.tsbNew.Visible = false;
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.AutoSize = false;
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(27, 27);
            this.tsbOpen.Text = "Open";
            this.tsbOpen.Visible = false;
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tssbSave
            // 
            this.tssbSave.AutoSize = false;
            this.tssbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssbSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveAs});
            this.tssbSave.Enabled = false;
            this.tssbSave.Image = ((System.Drawing.Image)(resources.GetObject("tssbSave.Image")));
            this.tssbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbSave.Name = "tssbSave";
            this.tssbSave.Size = new System.Drawing.Size(37, 27);
            this.tssbSave.Text = "Save";
            this.tssbSave.ToolTipText = "Save Result";
            this.tssbSave.Visible = false;
            this.tssbSave.ButtonClick += new System.EventHandler(this.tssbSave_ButtonClick);
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Enabled = false;
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.Size = new System.Drawing.Size(128, 22);
            this.tsmiSaveAs.Text = "Save As ...";
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 32);
            this.tss1.Visible = false;
            // 
            // tsbUndo
            // 
            this.tsbUndo.AutoSize = false;
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsbUndo.Image")));
            this.tsbUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(37, 27);
            this.tsbUndo.Text = "Undo";
            this.tsbUndo.Visible = false;
            // 
            // tsbRedo
            // 
            this.tsbRedo.AutoSize = false;
            this.tsbRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRedo.Image = ((System.Drawing.Image)(resources.GetObject("tsbRedo.Image")));
            this.tsbRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRedo.Name = "tsbRedo";
            this.tsbRedo.Size = new System.Drawing.Size(37, 27);
            this.tsbRedo.Text = "Redo";
            this.tsbRedo.Visible = false;
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 32);
            this.tss2.Visible = false;
            // 
            // tsddbFromTo
            // 
            this.tsddbFromTo.AutoSize = false;
            this.tsddbFromTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFrom,
            this.tsmiTo,
            this.tss3,
            this.tsmiSwap});
            this.tsddbFromTo.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFromTo.Image")));
            this.tsddbFromTo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbFromTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFromTo.Name = "tsddbFromTo";
            this.tsddbFromTo.Size = new System.Drawing.Size(90, 27);
            this.tsddbFromTo.Text = "[en To id]";
            this.tsddbFromTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsddbFromTo.ToolTipText = "From : English (en)\r\nTo : Indonesian (id)";
            this.tsddbFromTo.Visible = false;
            // 
            // tsmiFrom
            // 
            this.tsmiFrom.Enabled = false;
            this.tsmiFrom.Name = "tsmiFrom";
            this.tsmiFrom.Size = new System.Drawing.Size(100, 22);
            this.tsmiFrom.Text = "From";
            // 
            // tsmiTo
            // 
            this.tsmiTo.Enabled = false;
            this.tsmiTo.Name = "tsmiTo";
            this.tsmiTo.Size = new System.Drawing.Size(100, 22);
            this.tsmiTo.Text = "To";
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(97, 6);
            // 
            // tsmiSwap
            // 
            this.tsmiSwap.Enabled = false;
            this.tsmiSwap.Name = "tsmiSwap";
            this.tsmiSwap.Size = new System.Drawing.Size(100, 22);
            this.tsmiSwap.Text = "Swap";
            // 
            // tssbTranslate
            // 
            this.tssbTranslate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssbTranslate.AutoSize = false;
            this.tssbTranslate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keepFormatTextToolStripMenuItem});
            this.tssbTranslate.Image = ((System.Drawing.Image)(resources.GetObject("tssbTranslate.Image")));
            this.tssbTranslate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbTranslate.Name = "tssbTranslate";
            this.tssbTranslate.Size = new System.Drawing.Size(80, 27);
            this.tssbTranslate.Text = "Translate";
            this.tssbTranslate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssbTranslate.Visible = false;
            this.tssbTranslate.ButtonClick += new System.EventHandler(this.tssbTranslate_ButtonClick);
            // 
            // keepFormatTextToolStripMenuItem
            // 
            this.keepFormatTextToolStripMenuItem.Enabled = false;
            this.keepFormatTextToolStripMenuItem.Name = "keepFormatTextToolStripMenuItem";
            this.keepFormatTextToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.keepFormatTextToolStripMenuItem.Text = "Keep format text";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslInfo,
            this.tsddbStatusConnect,
            this.toolStripSplitButton1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(2, 275);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(446, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.TabStop = true;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslInfo
            // 
            this.tsslInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showLogToolStripMenuItem});
            this.tsslInfo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsslInfo.Image")));
            this.tsslInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslInfo.Name = "tsslInfo";
            this.tsslInfo.Size = new System.Drawing.Size(107, 20);
            this.tsslInfo.Text = "© WelreRo 2010";
            this.tsslInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslInfo.ToolTipText = "Log";
            // 
            // showLogToolStripMenuItem
            // 
            this.showLogToolStripMenuItem.Enabled = false;
            this.showLogToolStripMenuItem.Name = "showLogToolStripMenuItem";
            this.showLogToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.showLogToolStripMenuItem.Text = "Show log ...";
            // 
            // tsddbStatusConnect
            // 
            this.tsddbStatusConnect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsddbStatusConnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConAutoCheck,
            this.tsmiCheckUpdates});
            this.tsddbStatusConnect.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsddbStatusConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsddbStatusConnect.Image")));
            this.tsddbStatusConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbStatusConnect.Name = "tsddbStatusConnect";
            this.tsddbStatusConnect.Size = new System.Drawing.Size(29, 20);
            this.tsddbStatusConnect.ToolTipText = "Connection";
            // 
            // tsmiConAutoCheck
            // 
            this.tsmiConAutoCheck.CheckOnClick = true;
            this.tsmiConAutoCheck.Enabled = false;
            this.tsmiConAutoCheck.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiConAutoCheck.Name = "tsmiConAutoCheck";
            this.tsmiConAutoCheck.Size = new System.Drawing.Size(172, 22);
            this.tsmiConAutoCheck.Text = "Auto check";
            this.tsmiConAutoCheck.Click += new System.EventHandler(this.tsmiConAutoCheck_Click);
            // 
            // tsmiCheckUpdates
            // 
            this.tsmiCheckUpdates.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiCheckUpdates.Name = "tsmiCheckUpdates";
            this.tsmiCheckUpdates.Size = new System.Drawing.Size(172, 22);
            this.tsmiCheckUpdates.Text = "Check for updates...";
            this.tsmiCheckUpdates.Click += new System.EventHandler(this.tsmiCheckUpdates_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoHideToolStripMenuItem,
            this.tsmiAlwayOnTop,
            this.tsmiPopUp});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            this.toolStripSplitButton1.ToolTipText = "Window Settings";
            // 
            // autoHideToolStripMenuItem
            // 
            this.autoHideToolStripMenuItem.CheckOnClick = true;
            this.autoHideToolStripMenuItem.Enabled = false;
            this.autoHideToolStripMenuItem.Name = "autoHideToolStripMenuItem";
            this.autoHideToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.autoHideToolStripMenuItem.Text = "Auto hide";
            // 
            // tsmiAlwayOnTop
            // 
            this.tsmiAlwayOnTop.CheckOnClick = true;
            this.tsmiAlwayOnTop.Name = "tsmiAlwayOnTop";
            this.tsmiAlwayOnTop.Size = new System.Drawing.Size(137, 22);
            this.tsmiAlwayOnTop.Text = "Alway on top";
            this.tsmiAlwayOnTop.Click += new System.EventHandler(this.tsmiAlwayOnTop_Click);
            // 
            // tsmiPopUp
            // 
            this.tsmiPopUp.CheckOnClick = true;
            this.tsmiPopUp.Name = "tsmiPopUp";
            this.tsmiPopUp.Size = new System.Drawing.Size(137, 22);
            this.tsmiPopUp.Text = "POPUP";
            this.tsmiPopUp.Visible = false;
            this.tsmiPopUp.CheckedChanged += new System.EventHandler(this.tsmiPopUp_CheckedChanged);
            // 
            // scAgent
            // 
            this.scAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scAgent.BackColor = System.Drawing.Color.White;
            this.scAgent.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scAgent.Location = new System.Drawing.Point(32, 4);
            this.scAgent.Name = "scAgent";
            // 
            // scAgent.Panel1
            // 
            this.scAgent.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.scAgent.Panel1.Controls.Add(this.pnlTab);
            // 
            // scAgent.Panel2
            // 
            this.scAgent.Panel2.Controls.Add(this.pnlMeaning);
            this.scAgent.Panel2.Controls.Add(this.pnlHead);
            this.scAgent.Size = new System.Drawing.Size(406, 198);
            this.scAgent.SplitterDistance = 139;
            this.scAgent.SplitterWidth = 2;
            this.scAgent.TabIndex = 7;
            this.scAgent.Visible = false;
            this.scAgent.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // pnlTab
            // 
            this.pnlTab.BackColor = System.Drawing.Color.White;
            this.pnlTab.Controls.Add(this.pictureBox4);
            this.pnlTab.Controls.Add(this.pictureBox3);
            this.pnlTab.Controls.Add(this.pictureBox2);
            this.pnlTab.Controls.Add(this.tvWord);
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab.Location = new System.Drawing.Point(0, 0);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(139, 198);
            this.pnlTab.TabIndex = 12;
            this.pnlTab.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(137, 79);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(3, 42);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 15;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(137, 86);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(3, 110);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(137, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(3, 110);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // tvWord
            // 
            this.tvWord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvWord.BackColor = System.Drawing.Color.White;
            this.tvWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvWord.FullRowSelect = true;
            this.tvWord.HideSelection = false;
            this.tvWord.HotTracking = true;
            this.tvWord.ImageIndex = 0;
            this.tvWord.ImageList = this.imageList1;
            this.tvWord.Indent = 19;
            this.tvWord.ItemHeight = 18;
            this.tvWord.LineColor = System.Drawing.Color.Gainsboro;
            this.tvWord.Location = new System.Drawing.Point(5, 6);
            this.tvWord.Name = "tvWord";
            this.tvWord.Scrollable = false;
            this.tvWord.SelectedImageIndex = 0;
            this.tvWord.ShowLines = false;
            this.tvWord.ShowNodeToolTips = true;
            this.tvWord.ShowRootLines = false;
            this.tvWord.Size = new System.Drawing.Size(128, 186);
            this.tvWord.TabIndex = 11;
            this.tvWord.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvWord_DrawNode);
            this.tvWord.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvWord_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tag_small.png");
            this.imageList1.Images.SetKeyName(1, "bool_open.png");
            this.imageList1.Images.SetKeyName(2, "book_plus.png");
            this.imageList1.Images.SetKeyName(3, "book_tick.png");
            this.imageList1.Images.SetKeyName(4, "book_exlam.png");
            this.imageList1.Images.SetKeyName(5, "book_join.png");
            // 
            // pnlMeaning
            // 
            this.pnlMeaning.BackColor = System.Drawing.Color.White;
            this.pnlMeaning.Controls.Add(this.pictureBox5);
            this.pnlMeaning.Controls.Add(this.rtbMeaning);
            this.pnlMeaning.Controls.Add(this.lblHead);
            this.pnlMeaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeaning.Location = new System.Drawing.Point(0, 35);
            this.pnlMeaning.Name = "pnlMeaning";
            this.pnlMeaning.Size = new System.Drawing.Size(265, 163);
            this.pnlMeaning.TabIndex = 15;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.pictureBox5.Location = new System.Drawing.Point(6, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(254, 3);
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // rtbMeaning
            // 
            this.rtbMeaning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMeaning.BackColor = System.Drawing.Color.White;
            this.rtbMeaning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMeaning.BulletIndent = 2;
            this.rtbMeaning.ContextMenuStrip = this.cmsEdit;
            this.rtbMeaning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbMeaning.Location = new System.Drawing.Point(7, 4);
            this.rtbMeaning.Name = "rtbMeaning";
            this.rtbMeaning.Size = new System.Drawing.Size(254, 155);
            this.rtbMeaning.TabIndex = 14;
            this.rtbMeaning.Text = "";
            // 
            // cmsEdit
            // 
            this.cmsEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCut,
            this.tsmiCopy,
            this.tsmiPaste,
            this.tsmiDelete,
            this.toolStripMenuItem6,
            this.tsmiSelectAll});
            this.cmsEdit.Name = "contextMenuStrip1";
            this.cmsEdit.Size = new System.Drawing.Size(118, 120);
            this.cmsEdit.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEdit_Opening);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCut.Image")));
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.Size = new System.Drawing.Size(117, 22);
            this.tsmiCut.Text = "Cut";
            this.tsmiCut.Click += new System.EventHandler(this.tsmiCut_Click);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCopy.Image")));
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(117, 22);
            this.tsmiCopy.Text = "Copy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPaste.Image")));
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Size = new System.Drawing.Size(117, 22);
            this.tsmiPaste.Text = "Paste";
            this.tsmiPaste.Click += new System.EventHandler(this.tsmiPaste_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(117, 22);
            this.tsmiDelete.Text = "Delete";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(114, 6);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.Size = new System.Drawing.Size(117, 22);
            this.tsmiSelectAll.Text = "Select All";
            this.tsmiSelectAll.Click += new System.EventHandler(this.tsmiSelectAll_Click);
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.BackColor = System.Drawing.Color.Transparent;
            this.lblHead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.lblHead.Location = new System.Drawing.Point(69, 81);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(16, 13);
            this.lblHead.TabIndex = 12;
            this.lblHead.Text = "...";
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.White;
            this.pnlHead.Controls.Add(this.rtbHead);
            this.pnlHead.Controls.Add(this.lblHeadTabel);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(265, 35);
            this.pnlHead.TabIndex = 13;
            this.pnlHead.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHead_Paint);
            // 
            // rtbHead
            // 
            this.rtbHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbHead.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbHead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbHead.Location = new System.Drawing.Point(6, 5);
            this.rtbHead.Name = "rtbHead";
            this.rtbHead.Size = new System.Drawing.Size(254, 15);
            this.rtbHead.TabIndex = 14;
            this.rtbHead.Text = "";
            // 
            // lblHeadTabel
            // 
            this.lblHeadTabel.AutoSize = true;
            this.lblHeadTabel.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadTabel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadTabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.lblHeadTabel.Location = new System.Drawing.Point(5, 21);
            this.lblHeadTabel.Name = "lblHeadTabel";
            this.lblHeadTabel.Size = new System.Drawing.Size(14, 11);
            this.lblHeadTabel.TabIndex = 13;
            this.lblHeadTabel.Text = "...";
            // 
            // bkWorker1
            // 
            this.bkWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkWorker1_DoWork);
            this.bkWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bkWorker2
            // 
            this.bkWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkWorker2_DoWork);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(32, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox2);
            this.splitContainer2.Size = new System.Drawing.Size(406, 199);
            this.splitContainer2.SplitterDistance = 93;
            this.splitContainer2.TabIndex = 8;
            this.splitContainer2.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ContextMenuStrip = this.cmsEdit;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(4, 7);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(397, 84);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.ContextMenuStrip = this.cmsEdit;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(4, 7);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(397, 88);
            this.richTextBox2.TabIndex = 10;
            this.richTextBox2.Text = "";
            this.richTextBox2.TextChanged += new System.EventHandler(this.richTextBox2_TextChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmsTray;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Tarzmah 0.1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // cmsTray
            // 
            this.cmsTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTrayShow,
            this.toolStripSeparator1,
            this.tsmiTrayOptions,
            this.tsmiTrayManage,
            this.toolStripSeparator2,
            this.tsmiTrayInfo,
            this.tsmiTrayExit});
            this.cmsTray.Name = "cmsTray";
            this.cmsTray.Size = new System.Drawing.Size(128, 126);
            // 
            // tsmiTrayShow
            // 
            this.tsmiTrayShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiTrayShow.Name = "tsmiTrayShow";
            this.tsmiTrayShow.Size = new System.Drawing.Size(127, 22);
            this.tsmiTrayShow.Text = "Show";
            this.tsmiTrayShow.Click += new System.EventHandler(this.tsmiTrayShow_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // tsmiTrayOptions
            // 
            this.tsmiTrayOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiTrayOptions.Name = "tsmiTrayOptions";
            this.tsmiTrayOptions.Size = new System.Drawing.Size(127, 22);
            this.tsmiTrayOptions.Text = "Options ...";
            this.tsmiTrayOptions.Click += new System.EventHandler(this.tsmiTrayOptions_Click);
            // 
            // tsmiTrayManage
            // 
            this.tsmiTrayManage.Name = "tsmiTrayManage";
            this.tsmiTrayManage.Size = new System.Drawing.Size(127, 22);
            this.tsmiTrayManage.Text = "Manage ...";
            this.tsmiTrayManage.Click += new System.EventHandler(this.tsmiTrayManage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(124, 6);
            // 
            // tsmiTrayInfo
            // 
            this.tsmiTrayInfo.Name = "tsmiTrayInfo";
            this.tsmiTrayInfo.Size = new System.Drawing.Size(127, 22);
            this.tsmiTrayInfo.Text = "Info";
            this.tsmiTrayInfo.Click += new System.EventHandler(this.tsmiTrayInfo_Click);
            // 
            // tsmiTrayExit
            // 
            this.tsmiTrayExit.Name = "tsmiTrayExit";
            this.tsmiTrayExit.Size = new System.Drawing.Size(127, 22);
            this.tsmiTrayExit.Text = "Exit";
            this.tsmiTrayExit.Click += new System.EventHandler(this.tsmiTrayExit_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf|Text Documents (*.txt)|*.txt|Unicode Text Document (txt)|*.txt|All Documents (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf|Text Documents (*.txt)|*.txt|Unicode Text Document (txt)|*.txt|All Documents (*.*)|*.*";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.pnlDict);
            this.pnlMain.Controls.Add(this.pnlTS);
            this.pnlMain.Location = new System.Drawing.Point(4, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(442, 245);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlDict
            // 
            this.pnlDict.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDict.BackColor = System.Drawing.Color.White;
            this.pnlDict.Controls.Add(this.sideBar1);
            this.pnlDict.Controls.Add(this.pnlDictList);
            this.pnlDict.Controls.Add(this.scAgent);
            this.pnlDict.Controls.Add(this.splitContainer2);
            this.pnlDict.Location = new System.Drawing.Point(0, 36);
            this.pnlDict.Name = "pnlDict";
            this.pnlDict.Size = new System.Drawing.Size(442, 206);
            this.pnlDict.TabIndex = 10;
            // 
            // pnlDictList
            // 
            this.pnlDictList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDictList.Controls.Add(this.lblDictCount);
            this.pnlDictList.Controls.Add(this.lblDictlangTo);
            this.pnlDictList.Controls.Add(this.lblDictDescription);
            this.pnlDictList.Controls.Add(this.lblDictlangFrom);
            this.pnlDictList.Controls.Add(this.label2);
            this.pnlDictList.Controls.Add(this.pictureBox6);
            this.pnlDictList.Controls.Add(this.pictureBox1);
            this.pnlDictList.Controls.Add(this.tvListDict);
            this.pnlDictList.Location = new System.Drawing.Point(32, 6);
            this.pnlDictList.Name = "pnlDictList";
            this.pnlDictList.Size = new System.Drawing.Size(405, 196);
            this.pnlDictList.TabIndex = 13;
            // 
            // lblDictCount
            // 
            this.lblDictCount.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDictCount.Location = new System.Drawing.Point(6, 58);
            this.lblDictCount.Name = "lblDictCount";
            this.lblDictCount.Size = new System.Drawing.Size(145, 11);
            this.lblDictCount.TabIndex = 19;
            this.lblDictCount.Text = "Count:";
            // 
            // lblDictlangTo
            // 
            this.lblDictlangTo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDictlangTo.Location = new System.Drawing.Point(6, 39);
            this.lblDictlangTo.Name = "lblDictlangTo";
            this.lblDictlangTo.Size = new System.Drawing.Size(145, 11);
            this.lblDictlangTo.TabIndex = 18;
            this.lblDictlangTo.Text = "To";
            // 
            // lblDictDescription
            // 
            this.lblDictDescription.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDictDescription.Location = new System.Drawing.Point(6, 81);
            this.lblDictDescription.Name = "lblDictDescription";
            this.lblDictDescription.Size = new System.Drawing.Size(145, 74);
            this.lblDictDescription.TabIndex = 17;
            this.lblDictDescription.Text = "Description:";
            // 
            // lblDictlangFrom
            // 
            this.lblDictlangFrom.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDictlangFrom.Location = new System.Drawing.Point(6, 25);
            this.lblDictlangFrom.Name = "lblDictlangFrom";
            this.lblDictlangFrom.Size = new System.Drawing.Size(145, 11);
            this.lblDictlangFrom.TabIndex = 16;
            this.lblDictlangFrom.Text = "From:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 11);
            this.label2.TabIndex = 15;
            this.label2.Text = "Information";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(42, 174);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 166);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // tvListDict
            // 
            this.tvListDict.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvListDict.BackColor = System.Drawing.Color.White;
            this.tvListDict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvListDict.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvListDict.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvListDict.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tvListDict.FullRowSelect = true;
            this.tvListDict.HideSelection = false;
            this.tvListDict.HotTracking = true;
            this.tvListDict.ImageIndex = 0;
            this.tvListDict.ImageList = this.imageList1;
            this.tvListDict.Indent = 19;
            this.tvListDict.ItemHeight = 32;
            this.tvListDict.LineColor = System.Drawing.Color.Gainsboro;
            this.tvListDict.Location = new System.Drawing.Point(164, 4);
            this.tvListDict.Name = "tvListDict";
            this.tvListDict.SelectedImageIndex = 0;
            this.tvListDict.ShowLines = false;
            this.tvListDict.ShowNodeToolTips = true;
            this.tvListDict.ShowRootLines = false;
            this.tvListDict.Size = new System.Drawing.Size(237, 187);
            this.tvListDict.TabIndex = 12;
            this.tvListDict.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvListDict_MouseDoubleClick);
            this.tvListDict.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvListDict_DrawNode);
            this.tvListDict.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvListDict_AfterSelect);
            // 
            // pnlTS
            // 
            this.pnlTS.Controls.Add(this.tsMain);
            this.pnlTS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTS.Location = new System.Drawing.Point(0, 0);
            this.pnlTS.Name = "pnlTS";
            this.pnlTS.Size = new System.Drawing.Size(442, 35);
            this.pnlTS.TabIndex = 9;
            // 
            // sideBar1
            // 
            this.sideBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sideBar1.Location = new System.Drawing.Point(1, 1);
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Size = new System.Drawing.Size(28, 204);
            this.sideBar1.TabIndex = 10;
            this.sideBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sideBar1_MouseUp);
            // 
            // frmUtama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(206)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(700, 450);
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "frmUtama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TarZmah 0.1 (Beta 2)";
            this.Load += new System.EventHandler(this.frmUtama_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmUtama_MouseDoubleClick);
            this.Shown += new System.EventHandler(this.frmUtama_Shown);
            this.DoubleClick += new System.EventHandler(this.frmUtama_DoubleClick);
            this.Activated += new System.EventHandler(this.frmUtama_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUtama_FormClosing);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.scAgent.Panel1.ResumeLayout(false);
            this.scAgent.Panel2.ResumeLayout(false);
            this.scAgent.ResumeLayout(false);
            this.pnlTab.ResumeLayout(false);
            this.pnlTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlMeaning.ResumeLayout(false);
            this.pnlMeaning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.cmsEdit.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.cmsTray.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlDict.ResumeLayout(false);
            this.pnlDictList.ResumeLayout(false);
            this.pnlDictList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlTS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripComboBox tscbCari;
        private System.Windows.Forms.ToolStripDropDownButton tssbJoin;
        private System.Windows.Forms.ToolStripSplitButton tssbCari;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton tsbRealTime;
        private System.Windows.Forms.ToolStripDropDownButton tsddbMenuUtama;
        private System.Windows.Forms.ToolStripDropDownButton tsddbKamus;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer scAgent;
        private System.Windows.Forms.ToolStripMenuItem tsmiNoJoin;
        private System.Windows.Forms.ToolStripMenuItem sugestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiInstall;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiTextTranslation;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmiInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripSeparator tssDict;
        private System.Windows.Forms.ToolStripMenuItem tsmiManage;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator tssJoin;
        private System.Windows.Forms.ContextMenuStrip cmsEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        public System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripDropDownButton tsddbStatusConnect;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem autoHideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlwayOnTop;
        private System.Windows.Forms.ToolStripMenuItem tsmiConAutoCheck;
        private System.ComponentModel.BackgroundWorker bkWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bkWorker2;
        private System.Windows.Forms.ToolStripDropDownButton tsslInfo;
        private System.Windows.Forms.ToolStripMenuItem showLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton tssbSave;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAs;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripDropDownButton tsddbFromTo;
        private System.Windows.Forms.ToolStripMenuItem tsmiFrom;
        private System.Windows.Forms.ToolStripMenuItem tsmiTo;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private System.Windows.Forms.ToolStripMenuItem tsmiSwap;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripSplitButton tssbTranslate;
        private System.Windows.Forms.ToolStripMenuItem keepFormatTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton tsbUndo;
        private System.Windows.Forms.ToolStripSplitButton tsbRedo;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPopUp;
        private System.Windows.Forms.ContextMenuStrip cmsTray;
        private System.Windows.Forms.ToolStripMenuItem tsmiTrayExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiTrayShow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiTrayOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiTrayManage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiTrayInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TreeView tvWord;
        private System.Windows.Forms.RichTextBox rtbMeaning;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTab;
        private System.Windows.Forms.Panel pnlMeaning;
        private System.Windows.Forms.Label lblHeadTabel;
        private System.Windows.Forms.Panel pnlTS;
        private System.Windows.Forms.ToolStripButton tsbGanjel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.RichTextBox rtbHead;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheckUpdates;
        private System.Windows.Forms.Panel pnlDict;
        private System.Windows.Forms.Panel pnlDictList;
        private System.Windows.Forms.TreeView tvListDict;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lblDictDescription;
        private System.Windows.Forms.Label lblDictlangFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDictlangTo;
        private System.Windows.Forms.Label lblDictCount;
        private TarZmah.sideBar sideBar1;
    }
}
