namespace DradaRo___Watch_Dog.Forms
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.pnlTabs = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkExtra = new System.Windows.Forms.CheckBox();
            this.btnRestart = new System.Windows.Forms.Button();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.chkFiles = new System.Windows.Forms.CheckBox();
            this.chkShadowcopy = new System.Windows.Forms.CheckBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSetToDefault = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.pnlTabs.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTabs
            // 
            this.pnlTabs.BackColor = System.Drawing.Color.Transparent;
            this.pnlTabs.Controls.Add(this.groupBox1);
            this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTabs.Location = new System.Drawing.Point(0, 0);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(114, 398);
            this.pnlTabs.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkExtra);
            this.groupBox1.Controls.Add(this.btnRestart);
            this.groupBox1.Controls.Add(this.chkDefault);
            this.groupBox1.Controls.Add(this.chkFiles);
            this.groupBox1.Controls.Add(this.chkShadowcopy);
            this.groupBox1.Location = new System.Drawing.Point(-3, -10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(117, 593);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // chkExtra
            // 
            this.chkExtra.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExtra.Location = new System.Drawing.Point(9, 65);
            this.chkExtra.Name = "chkExtra";
            this.chkExtra.Size = new System.Drawing.Size(104, 24);
            this.chkExtra.TabIndex = 4;
            this.chkExtra.Text = "Extra";
            this.chkExtra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExtra.UseVisualStyleBackColor = true;
            this.chkExtra.Click += new System.EventHandler(this.chkExtra_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.Location = new System.Drawing.Point(9, 117);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(104, 24);
            this.btnRestart.TabIndex = 3;
            this.btnRestart.Text = "&Herstarten";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // chkDefault
            // 
            this.chkDefault.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkDefault.Checked = true;
            this.chkDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefault.Location = new System.Drawing.Point(9, 13);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(104, 24);
            this.chkDefault.TabIndex = 0;
            this.chkDefault.Text = "Algemeen";
            this.chkDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDefault.UseVisualStyleBackColor = true;
            this.chkDefault.Click += new System.EventHandler(this.chkDefault_Click);
            // 
            // chkFiles
            // 
            this.chkFiles.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFiles.Enabled = false;
            this.chkFiles.Location = new System.Drawing.Point(9, 91);
            this.chkFiles.Name = "chkFiles";
            this.chkFiles.Size = new System.Drawing.Size(104, 24);
            this.chkFiles.TabIndex = 2;
            this.chkFiles.Text = "Bestanden";
            this.chkFiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFiles.UseVisualStyleBackColor = true;
            this.chkFiles.Visible = false;
            this.chkFiles.Click += new System.EventHandler(this.chkFiles_Click);
            // 
            // chkShadowcopy
            // 
            this.chkShadowcopy.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkShadowcopy.Location = new System.Drawing.Point(9, 39);
            this.chkShadowcopy.Name = "chkShadowcopy";
            this.chkShadowcopy.Size = new System.Drawing.Size(104, 24);
            this.chkShadowcopy.TabIndex = 1;
            this.chkShadowcopy.Text = "Filters";
            this.chkShadowcopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkShadowcopy.UseVisualStyleBackColor = true;
            this.chkShadowcopy.Click += new System.EventHandler(this.chkShadowcopy_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnSetToDefault);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.groupBox2);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 398);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(438, 35);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSetToDefault
            // 
            this.btnSetToDefault.Location = new System.Drawing.Point(6, 6);
            this.btnSetToDefault.Name = "btnSetToDefault";
            this.btnSetToDefault.Size = new System.Drawing.Size(187, 23);
            this.btnSetToDefault.TabIndex = 2;
            this.btnSetToDefault.Text = "Standaard instellingen herstellen";
            this.btnSetToDefault.UseVisualStyleBackColor = true;
            this.btnSetToDefault.Click += new System.EventHandler(this.btnSetToDefault_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(279, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(360, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Annuleren";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(-29, -7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(509, 103);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // pnlTab
            // 
            this.pnlTab.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab.Location = new System.Drawing.Point(114, 0);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(324, 398);
            this.pnlTab.TabIndex = 2;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(438, 433);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.pnlTabs);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.Text = "Instellingen";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.pnlTabs.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTabs;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlTab;
        private System.Windows.Forms.CheckBox chkFiles;
        private System.Windows.Forms.CheckBox chkShadowcopy;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.Button btnSetToDefault;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.CheckBox chkExtra;
    }
}
