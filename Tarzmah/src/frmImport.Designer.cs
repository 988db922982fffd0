namespace Tarzmah
{
    partial class frmImport
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnFile = new System.Windows.Forms.Button();
            this.lblFlag = new System.Windows.Forms.Label();
            this.pbFlag = new System.Windows.Forms.PictureBox();
            this.btnFlag = new System.Windows.Forms.Button();
            this.lblDict = new System.Windows.Forms.Label();
            this.txtDict = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ofdXDXF = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(58, 13);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "XDXF file:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(80, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(230, 21);
            this.txtFile.TabIndex = 1;
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(316, 11);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(30, 23);
            this.btnFile.TabIndex = 2;
            this.btnFile.Text = "...";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // lblFlag
            // 
            this.lblFlag.AutoSize = true;
            this.lblFlag.Location = new System.Drawing.Point(12, 44);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Size = new System.Drawing.Size(31, 13);
            this.lblFlag.TabIndex = 3;
            this.lblFlag.Text = "Flag:";
            // 
            // pbFlag
            // 
            this.pbFlag.Location = new System.Drawing.Point(80, 42);
            this.pbFlag.Name = "pbFlag";
            this.pbFlag.Size = new System.Drawing.Size(16, 16);
            this.pbFlag.TabIndex = 4;
            this.pbFlag.TabStop = false;
            // 
            // btnFlag
            // 
            this.btnFlag.Location = new System.Drawing.Point(102, 39);
            this.btnFlag.Name = "btnFlag";
            this.btnFlag.Size = new System.Drawing.Size(30, 23);
            this.btnFlag.TabIndex = 5;
            this.btnFlag.Text = "...";
            this.btnFlag.Click += new System.EventHandler(this.btnFlag_Click);
            // 
            // lblDict
            // 
            this.lblDict.AutoSize = true;
            this.lblDict.Location = new System.Drawing.Point(12, 73);
            this.lblDict.Name = "lblDict";
            this.lblDict.Size = new System.Drawing.Size(51, 13);
            this.lblDict.TabIndex = 6;
            this.lblDict.Text = "Save to:";
            // 
            // txtDict
            // 
            this.txtDict.Location = new System.Drawing.Point(80, 70);
            this.txtDict.Name = "txtDict";
            this.txtDict.Size = new System.Drawing.Size(120, 21);
            this.txtDict.TabIndex = 7;
            this.txtDict.Text = "kamus";
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 100);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(334, 42);
            this.lblHeader.TabIndex = 8;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 150);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(172, 13);
            this.lblInfo.TabIndex = 9;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(190, 145);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 10;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(271, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(206)))), ((int)(((byte)(230)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(358, 180);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.lblFlag);
            this.Controls.Add(this.pbFlag);
            this.Controls.Add(this.btnFlag);
            this.Controls.Add(this.lblDict);
            this.Controls.Add(this.txtDict);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Install dictionaries";
            this.Load += new System.EventHandler(this.frmImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.Label lblFlag;
        private System.Windows.Forms.PictureBox pbFlag;
        private System.Windows.Forms.Button btnFlag;
        private System.Windows.Forms.Label lblDict;
        private System.Windows.Forms.TextBox txtDict;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.OpenFileDialog ofdXDXF;
    }
}
