namespace SearchIndexCreator {
    partial class SearchIndexCreator {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.buttonOK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.textBoxFolderPath = new System.Windows.Forms.TextBox();
            this.labelFolderPath = new System.Windows.Forms.Label();
            this.buttonRefFolderBrowserDialog = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(122, 38);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(203, 38);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select [contents] folder";
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.AllowDrop = true;
            this.textBoxFolderPath.Location = new System.Drawing.Point(96, 12);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new System.Drawing.Size(154, 19);
            this.textBoxFolderPath.TabIndex = 3;
            // 
            // labelFolderPath
            // 
            this.labelFolderPath.AutoSize = true;
            this.labelFolderPath.Location = new System.Drawing.Point(10, 15);
            this.labelFolderPath.Name = "labelFolderPath";
            this.labelFolderPath.Size = new System.Drawing.Size(80, 12);
            this.labelFolderPath.TabIndex = 2;
            this.labelFolderPath.Text = "Target &Folder :";
            // 
            // buttonRefFolderBrowserDialog
            // 
            this.buttonRefFolderBrowserDialog.Location = new System.Drawing.Point(256, 11);
            this.buttonRefFolderBrowserDialog.Name = "buttonRefFolderBrowserDialog";
            this.buttonRefFolderBrowserDialog.Size = new System.Drawing.Size(22, 21);
            this.buttonRefFolderBrowserDialog.TabIndex = 4;
            this.buttonRefFolderBrowserDialog.Text = "...";
            this.buttonRefFolderBrowserDialog.UseVisualStyleBackColor = true;
            this.buttonRefFolderBrowserDialog.Click += new System.EventHandler(this.buttonRefFolderBrowserDialog_Click);
            // 
            // SearchIndexCreator
            // 
            this.AcceptButton = this.buttonOK;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(292, 73);
            this.Controls.Add(this.buttonRefFolderBrowserDialog);
            this.Controls.Add(this.labelFolderPath);
            this.Controls.Add(this.textBoxFolderPath);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 107);
            this.MinimumSize = new System.Drawing.Size(300, 107);
            this.Name = "SearchIndexCreator";
            this.Text = "SearchIndexCreator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox textBoxFolderPath;
        private System.Windows.Forms.Label labelFolderPath;
        private System.Windows.Forms.Button buttonRefFolderBrowserDialog;
    }
}
