namespace DradaRo___Watch_Dog.Forms
{
    partial class frmShadowCopy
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShadowCopy));
            this.label1 = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.lblTotalFileSize = new System.Windows.Forms.Label();
            this.lblTotalFiles = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.prgDone = new System.Windows.Forms.ProgressBar();
            this.lstLog = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.btnOpenWDDir = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkHide = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.bgwInit = new System.ComponentModel.BackgroundWorker();
            this.bgwShadowCopy = new System.ComponentModel.BackgroundWorker();
            this.ntiShadowCopy = new System.Windows.Forms.NotifyIcon(this.components);
            this.chkCloseWhenDone = new System.Windows.Forms.CheckBox();
            this.grpInfo.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Schaduwkopie maken van:";
            // 
            // lblFilePath
            // 
            this.lblFilePath.BackColor = System.Drawing.Color.Transparent;
            this.lblFilePath.Location = new System.Drawing.Point(6, 33);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(576, 45);
            this.lblFilePath.TabIndex = 1;
            this.lblFilePath.Text = "[Geen map geselecteerd]";
            // 
            // grpInfo
            // 
            this.grpInfo.BackColor = System.Drawing.Color.Transparent;
            this.grpInfo.Controls.Add(this.lblWait);
            this.grpInfo.Controls.Add(this.lblTotalFileSize);
            this.grpInfo.Controls.Add(this.lblTotalFiles);
            this.grpInfo.Controls.Add(this.label3);
            this.grpInfo.Controls.Add(this.label2);
            this.grpInfo.Controls.Add(this.label1);
            this.grpInfo.Controls.Add(this.lblFilePath);
            this.grpInfo.Location = new System.Drawing.Point(12, 2);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(588, 138);
            this.grpInfo.TabIndex = 2;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Informatie";
            // 
            // lblWait
            // 
            this.lblWait.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.Location = new System.Drawing.Point(314, 94);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(268, 33);
            this.lblWait.TabIndex = 7;
            this.lblWait.Text = "Zoeken naar bestanden";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalFileSize
            // 
            this.lblTotalFileSize.AutoSize = true;
            this.lblTotalFileSize.Location = new System.Drawing.Point(169, 114);
            this.lblTotalFileSize.Name = "lblTotalFileSize";
            this.lblTotalFileSize.Size = new System.Drawing.Size(30, 13);
            this.lblTotalFileSize.TabIndex = 6;
            this.lblTotalFileSize.Text = "0MB";
            // 
            // lblTotalFiles
            // 
            this.lblTotalFiles.AutoSize = true;
            this.lblTotalFiles.Location = new System.Drawing.Point(169, 94);
            this.lblTotalFiles.Name = "lblTotalFiles";
            this.lblTotalFiles.Size = new System.Drawing.Size(13, 13);
            this.lblTotalFiles.TabIndex = 5;
            this.lblTotalFiles.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Totale bestandsgrote:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Aantal gevonden bestanden:";
            // 
            // grpStatus
            // 
            this.grpStatus.BackColor = System.Drawing.Color.Transparent;
            this.grpStatus.Controls.Add(this.prgDone);
            this.grpStatus.Controls.Add(this.lstLog);
            this.grpStatus.Location = new System.Drawing.Point(12, 146);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(588, 210);
            this.grpStatus.TabIndex = 7;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Status";
            // 
            // prgDone
            // 
            this.prgDone.Location = new System.Drawing.Point(9, 21);
            this.prgDone.Maximum = 5000;
            this.prgDone.Name = "prgDone";
            this.prgDone.Size = new System.Drawing.Size(573, 23);
            this.prgDone.Step = 1;
            this.prgDone.TabIndex = 4;
            // 
            // lstLog
            // 
            this.lstLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstLog.FullRowSelect = true;
            this.lstLog.GridLines = true;
            this.lstLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstLog.Location = new System.Drawing.Point(9, 62);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(573, 141);
            this.lstLog.TabIndex = 3;
            this.lstLog.UseCompatibleStateImageBehavior = false;
            this.lstLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Bestandsnaam";
            this.columnHeader1.Width = 344;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Gebeurtenis";
            this.columnHeader2.Width = 200;
            // 
            // grpMenu
            // 
            this.grpMenu.BackColor = System.Drawing.Color.Transparent;
            this.grpMenu.Controls.Add(this.chkCloseWhenDone);
            this.grpMenu.Controls.Add(this.btnOpenWDDir);
            this.grpMenu.Controls.Add(this.btnClose);
            this.grpMenu.Controls.Add(this.chkHide);
            this.grpMenu.Controls.Add(this.btnStart);
            this.grpMenu.Location = new System.Drawing.Point(12, 363);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(588, 56);
            this.grpMenu.TabIndex = 8;
            this.grpMenu.TabStop = false;
            // 
            // btnOpenWDDir
            // 
            this.btnOpenWDDir.Location = new System.Drawing.Point(243, 21);
            this.btnOpenWDDir.Name = "btnOpenWDDir";
            this.btnOpenWDDir.Size = new System.Drawing.Size(143, 23);
            this.btnOpenWDDir.TabIndex = 3;
            this.btnOpenWDDir.Text = "&Watch Dog map openen";
            this.btnOpenWDDir.UseVisualStyleBackColor = true;
            this.btnOpenWDDir.Click += new System.EventHandler(this.btnOpenWDDir_Click);
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(392, 21);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Sluiten";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkHide
            // 
            this.chkHide.AutoSize = true;
            this.chkHide.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpHideSHC;
            this.chkHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHide.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpHideSHC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHide.Location = new System.Drawing.Point(6, 10);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(231, 17);
            this.chkHide.TabIndex = 1;
            this.chkHide.Text = "Verberg tijdens het maken van de kopie";
            this.chkHide.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(453, 21);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(129, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "&Schaduwkopie maken";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // bgwInit
            // 
            this.bgwInit.WorkerReportsProgress = true;
            this.bgwInit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwInit_DoWork);
            this.bgwInit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwInit_RunWorkerCompleted);
            // 
            // bgwShadowCopy
            // 
            this.bgwShadowCopy.WorkerReportsProgress = true;
            this.bgwShadowCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwShadowCopy_DoWork);
            this.bgwShadowCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwShadowCopy_RunWorkerCompleted);
            this.bgwShadowCopy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwShadowCopy_ProgressChanged);
            // 
            // ntiShadowCopy
            // 
            this.ntiShadowCopy.Icon = ((System.Drawing.Icon)(resources.GetObject("ntiShadowCopy.Icon")));
            this.ntiShadowCopy.Text = "Schaduwkopie maken";
            this.ntiShadowCopy.Visible = true;
            // 
            // chkCloseWhenDone
            // 
            this.chkCloseWhenDone.AutoSize = true;
            this.chkCloseWhenDone.Checked = global::DradaRo___Watch_Dog.Properties.Settings.Default.prpCloseWhenDone;
            this.chkCloseWhenDone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DradaRo___Watch_Dog.Properties.Settings.Default, "prpCloseWhenDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCloseWhenDone.Location = new System.Drawing.Point(6, 33);
            this.chkCloseWhenDone.Name = "chkCloseWhenDone";
            this.chkCloseWhenDone.Size = new System.Drawing.Size(204, 17);
            this.chkCloseWhenDone.TabIndex = 4;
            this.chkCloseWhenDone.Text = "Sluiten na het maken van de kopie";
            this.chkCloseWhenDone.UseVisualStyleBackColor = true;
            // 
            // frmShadowCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 426);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.grpInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmShadowCopy";
            this.Text = "Schaduwkopie maken";
            this.Load += new System.EventHandler(this.frmShadowCopy_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblTotalFileSize;
        private System.Windows.Forms.Label lblTotalFiles;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.ProgressBar prgDone;
        private System.Windows.Forms.ListView lstLog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.CheckBox chkHide;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpenWDDir;
        private System.ComponentModel.BackgroundWorker bgwInit;
        private System.ComponentModel.BackgroundWorker bgwShadowCopy;
        private System.Windows.Forms.Label lblWait;
        internal System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.NotifyIcon ntiShadowCopy;
        private System.Windows.Forms.CheckBox chkCloseWhenDone;
    }
}
