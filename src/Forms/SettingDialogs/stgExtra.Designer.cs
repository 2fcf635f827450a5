namespace DradaRo___Watch_Dog.Forms.SettingDialogs
{
    partial class stgExtra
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

        private void InitializeComponent()
        {
            this.grpExtra = new System.Windows.Forms.GroupBox();
            this.chkEncryptFiles = new System.Windows.Forms.CheckBox();
            this.grpExtra.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpExtra
            // 
            this.grpExtra.Controls.Add(this.chkEncryptFiles);
            this.grpExtra.Location = new System.Drawing.Point(6, 6);
            this.grpExtra.Name = "grpExtra";
            this.grpExtra.Size = new System.Drawing.Size(312, 48);
            this.grpExtra.TabIndex = 0;
            this.grpExtra.TabStop = false;
            this.grpExtra.Text = "Extra";
            // 
            // chkEncryptFiles
            // 
            this.chkEncryptFiles.AutoSize = true;
            this.chkEncryptFiles.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpEncryptFiles;
            this.chkEncryptFiles.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpEncryptFiles", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEncryptFiles.Location = new System.Drawing.Point(6, 21);
            this.chkEncryptFiles.Name = "chkEncryptFiles";
            this.chkEncryptFiles.TabIndex = 0;
            this.chkEncryptFiles.Text = "Schaduwkopieën versleutelen";
            this.chkEncryptFiles.UseVisualStyleBackColor = true;
            // 
            // stgExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 398);
            this.Controls.Add(this.grpExtra);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "stgExtra";
            this.Text = "Extra";
            this.grpExtra.ResumeLayout(false);
            this.grpExtra.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpExtra;
        private System.Windows.Forms.CheckBox chkEncryptFiles;
    }
}
