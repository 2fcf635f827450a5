namespace DradaRo___Watch_Dog.Forms.SettingDialogs
{
    partial class stgShadowcopy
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
            this.grpShadowcopy = new System.Windows.Forms.GroupBox();
            this.chkHide = new System.Windows.Forms.CheckBox();
            this.chkCloseWhenDone = new System.Windows.Forms.CheckBox();
            this.grpShadowcopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpShadowcopy
            // 
            this.grpShadowcopy.Controls.Add(this.chkHide);
            this.grpShadowcopy.Controls.Add(this.chkCloseWhenDone);
            this.grpShadowcopy.Location = new System.Drawing.Point(6, 6);
            this.grpShadowcopy.Name = "grpShadowcopy";
            this.grpShadowcopy.Size = new System.Drawing.Size(312, 71);
            this.grpShadowcopy.TabIndex = 0;
            this.grpShadowcopy.TabStop = false;
            this.grpShadowcopy.Text = "Schaduwkopie";
            // 
            // chkHide
            // 
            this.chkHide.AutoSize = true;
            this.chkHide.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpHideSHC;
            this.chkHide.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpHideSHC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHide.Location = new System.Drawing.Point(6, 21);
            this.chkHide.Name = "chkHide";
            this.chkHide.TabIndex = 0;
            this.chkHide.Text = "Verberg tijdens het maken van de kopie";
            this.chkHide.UseVisualStyleBackColor = true;
            // 
            // chkCloseWhenDone
            // 
            this.chkCloseWhenDone.AutoSize = true;
            this.chkCloseWhenDone.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpCloseWhenDone;
            this.chkCloseWhenDone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpCloseWhenDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCloseWhenDone.Location = new System.Drawing.Point(6, 44);
            this.chkCloseWhenDone.Name = "chkCloseWhenDone";
            this.chkCloseWhenDone.TabIndex = 1;
            this.chkCloseWhenDone.Text = "Sluiten na het maken van de kopie";
            this.chkCloseWhenDone.UseVisualStyleBackColor = true;
            // 
            // stgShadowcopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 398);
            this.Controls.Add(this.grpShadowcopy);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "stgShadowcopy";
            this.Text = "Filters";
            this.grpShadowcopy.ResumeLayout(false);
            this.grpShadowcopy.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpShadowcopy;
        private System.Windows.Forms.CheckBox chkHide;
        private System.Windows.Forms.CheckBox chkCloseWhenDone;
    }
}
