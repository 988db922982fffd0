namespace Tarzmah
{
    partial class frmManage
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
            this.lvDict = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chFile = new System.Windows.Forms.ColumnHeader();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCompact = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvDict
            // 
            this.lvDict.CheckBoxes = true;
            this.lvDict.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chFile});
            this.lvDict.FullRowSelect = true;
            this.lvDict.HideSelection = false;
            this.lvDict.Location = new System.Drawing.Point(12, 12);
            this.lvDict.MultiSelect = false;
            this.lvDict.Name = "lvDict";
            this.lvDict.Size = new System.Drawing.Size(334, 150);
            this.lvDict.TabIndex = 0;
            this.lvDict.UseCompatibleStateImageBehavior = false;
            this.lvDict.View = System.Windows.Forms.View.Details;
            this.lvDict.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDict_ItemChecked);
            // 
            // chName
            // 
            this.chName.Text = "Dictionary (show)";
            this.chName.Width = 230;
            // 
            // chFile
            // 
            this.chFile.Text = "File (.dict)";
            this.chFile.Width = 80;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCompact
            // 
            this.btnCompact.Location = new System.Drawing.Point(93, 170);
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.Size = new System.Drawing.Size(75, 23);
            this.btnCompact.TabIndex = 2;
            this.btnCompact.Text = "Compact";
            this.btnCompact.Click += new System.EventHandler(this.btnCompact_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(271, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // frmManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(206)))), ((int)(((byte)(230)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(358, 205);
            this.Controls.Add(this.lvDict);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCompact);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage dictionaries";
            this.Load += new System.EventHandler(this.frmManage_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvDict;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chFile;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCompact;
        private System.Windows.Forms.Button btnClose;
    }
}
