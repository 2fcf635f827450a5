namespace DradaRo___Watch_Dog.Forms.SettingDialogs
{
    partial class stgAlgemeen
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
            this.grpAlgemeen = new System.Windows.Forms.GroupBox();
            this.chkUseBackground = new System.Windows.Forms.CheckBox();
            this.grpWDDir = new System.Windows.Forms.GroupBox();
            this.lblWDDir = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.fbdWDDir = new System.Windows.Forms.FolderBrowserDialog();
            this.grpAlgemeen.SuspendLayout();
            this.grpWDDir.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlgemeen
            // 
            this.grpAlgemeen.Controls.Add(this.chkUseBackground);
            this.grpAlgemeen.Location = new System.Drawing.Point(6, 6);
            this.grpAlgemeen.Name = "grpAlgemeen";
            this.grpAlgemeen.Size = new System.Drawing.Size(312, 48);
            this.grpAlgemeen.TabIndex = 0;
            this.grpAlgemeen.TabStop = false;
            this.grpAlgemeen.Text = "Algemeen";
            // 
            // chkUseBackground
            // 
            this.chkUseBackground.AutoSize = true;
            this.chkUseBackground.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpUseBackground;
            this.chkUseBackground.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpUseBackground", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseBackground.Location = new System.Drawing.Point(6, 21);
            this.chkUseBackground.Name = "chkUseBackground";
            this.chkUseBackground.TabIndex = 0;
            this.chkUseBackground.Text = "Achtergrond afbeelding gebruiken";
            this.chkUseBackground.UseVisualStyleBackColor = true;
            // 
            // grpWDDir
            // 
            this.grpWDDir.Controls.Add(this.lblWDDir);
            this.grpWDDir.Controls.Add(this.btnBrowse);
            this.grpWDDir.Location = new System.Drawing.Point(6, 60);
            this.grpWDDir.Name = "grpWDDir";
            this.grpWDDir.Size = new System.Drawing.Size(312, 88);
            this.grpWDDir.TabIndex = 1;
            this.grpWDDir.TabStop = false;
            this.grpWDDir.Text = "Watch Dog map";
            // 
            // lblWDDir
            // 
            this.lblWDDir.Location = new System.Drawing.Point(6, 18);
            this.lblWDDir.Name = "lblWDDir";
            this.lblWDDir.Size = new System.Drawing.Size(300, 35);
            this.lblWDDir.TabIndex = 0;
            this.lblWDDir.Text = "[Geen map geselecteerd]";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(206, 56);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "&Bladeren...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // fbdWDDir
            // 
            this.fbdWDDir.Description = "Selecteer de map waarin Watch Dog de schaduwkopieën bewaart.";
            // 
            // stgAlgemeen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 398);
            this.Controls.Add(this.grpWDDir);
            this.Controls.Add(this.grpAlgemeen);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "stgAlgemeen";
            this.Text = "Algemeen";
            this.Load += new System.EventHandler(this.stgAlgemeen_Load);
            this.grpAlgemeen.ResumeLayout(false);
            this.grpAlgemeen.PerformLayout();
            this.grpWDDir.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpAlgemeen;
        private System.Windows.Forms.CheckBox chkUseBackground;
        private System.Windows.Forms.GroupBox grpWDDir;
        private System.Windows.Forms.Label lblWDDir;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog fbdWDDir;
    }
}
