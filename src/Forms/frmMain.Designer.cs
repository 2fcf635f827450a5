namespace DradaRo___Watch_Dog.Forms
{
    partial class frmMain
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
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.btnShadowCopy = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.fbdShadowCopy = new System.Windows.Forms.FolderBrowserDialog();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.BackColor = System.Drawing.Color.Transparent;
            this.grpMenu.Controls.Add(this.btnShadowCopy);
            this.grpMenu.Controls.Add(this.btnSearch);
            this.grpMenu.Controls.Add(this.btnSettings);
            this.grpMenu.Controls.Add(this.btnClose);
            this.grpMenu.Location = new System.Drawing.Point(12, 12);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(260, 150);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "Watch Dog";
            // 
            // btnShadowCopy
            // 
            this.btnShadowCopy.Location = new System.Drawing.Point(9, 21);
            this.btnShadowCopy.Name = "btnShadowCopy";
            this.btnShadowCopy.Size = new System.Drawing.Size(242, 23);
            this.btnShadowCopy.TabIndex = 0;
            this.btnShadowCopy.Text = "&Schaduwkopie maken";
            this.btnShadowCopy.UseVisualStyleBackColor = true;
            this.btnShadowCopy.Click += new System.EventHandler(this.btnShadowCopy_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(242, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Zoeken naar een schaduwkopie";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(9, 79);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(242, 23);
            this.btnSettings.TabIndex = 2;
            this.btnSettings.Text = "&Instellingen";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(9, 117);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(242, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Afsluiten";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // fbdShadowCopy
            // 
            this.fbdShadowCopy.Description = "Selecteer de map waarvan u een schaduwkopie wilt maken.";
            this.fbdShadowCopy.ShowNewFolderButton = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 174);
            this.Controls.Add(this.grpMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Watch Dog";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Button btnShadowCopy;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FolderBrowserDialog fbdShadowCopy;
    }
}
