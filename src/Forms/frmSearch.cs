/*
 * Searches the backup folder named in the registry for files whose full path contains the typed
 * text, and lists each match with its size, mapped original location and creation time. From that
 * list the user can open a file or copy it back over its original location. The search button or
 * the Enter key clears the list and starts bgwSearch. The worker scans each subfolder recursively
 * and then the top-level files, and passes batches of ListViewItems to the UI thread, where
 * ProgressChanged adds them to the list. RunWorkerCompleted then resets the wait cursor and Stop
 * button and shows the count, while column clicks drive lvwColumnSorter and the header arrow
 * icons.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DradaRo___Watch_Dog.Properties;
using DradaRo___Watch_Dog.Classes;

namespace DradaRo___Watch_Dog.Forms
{
	public class frmSearch : Form
	{
		/// <summary>
		/// Set as lstFiles' sorter in the constructor; lstFiles_ColumnClick changes its column and
		/// order and then calls Sort.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;
		// The search text, read on the UI thread when a search starts; the worker reads it here.
		private string searchText;

		private System.Windows.Forms.ToolStrip tlsMain;
		private System.Windows.Forms.ListView lstFiles;
		private System.Windows.Forms.ColumnHeader clmFileName;
		private System.Windows.Forms.ColumnHeader clmSize;
		private System.Windows.Forms.ColumnHeader clmOriginalFilePath;
		private System.Windows.Forms.ColumnHeader clmCreatedAt;
		private System.ComponentModel.BackgroundWorker bgwSearch;
		private System.Windows.Forms.ToolStripLabel lblSearch;
		private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.ToolStripTextBox cmbSearch;
		private System.Windows.Forms.ToolStripDropDownButton mnuFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripMenuItem itmOpenFile;
		private System.Windows.Forms.ToolStripMenuItem itmClose;
		private System.Windows.Forms.ToolStripDropDownButton mnuActions;
		private System.Windows.Forms.ToolStripMenuItem itmRestore;
		private System.Windows.Forms.ImageList imgCollums;
		private System.Windows.Forms.GroupBox grpResults;
		private System.Windows.Forms.ToolStripButton btnStop;
		private System.ComponentModel.IContainer components = null;

		#region Constructors

		public frmSearch()
		{
			InitializeComponent();
			// Must run after InitializeComponent, which creates lstFiles.
			this.lvwColumnSorter = new ListViewColumnSorter();
			this.lstFiles.ListViewItemSorter = this.lvwColumnSorter;
		}
		#endregion

		private void frmSearch_Load(object sender, EventArgs e)
		{
			// The stretched background image is applied only when the user setting is on; the icon
			// is always set.
			if (Settings.Default.prpUseBackground == true) {
				this.BackgroundImage = Properties.Resources.background;
				this.BackgroundImageLayout = ImageLayout.Stretch;
			}
			this.Icon = Properties.Resources.Icon_File;
		}

		#region
		/// <summary>
		/// Runs on a worker thread, so it only builds ListViewItems and never touches lstFiles.
		/// Items reach the UI only through ReportProgress.
		/// </summary>
		private void bgwSearch_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			string srcFolder = (string)e.Argument;
			List<ListViewItem> stack = new List<ListViewItem>();
			clsRegistery Registry = new clsRegistery();

			// Throws if the backup root does not exist; the exception ends DoWork and reaches
			// RunWorkerCompleted as e.Error.
			string[] directories = Directory.GetDirectories(Registry.ReadDefaultWDDir());
			DateTime start_time = DateTime.Now;

			#region
			if (directories.Length != 0) {
				foreach (string directory in directories) {
					// Cancellation is checked only between top-level subfolders, so a large
					// subfolder is scanned in full before Stop takes effect. After the break, the
					// top-level files below are still searched and reported.
					if (bgwSearch.CancellationPending) {
						e.Cancel = true;
						break;
					}
					DirectoryInfo dInfo2 = new DirectoryInfo(directory);
					// If listing a subfolder throws, for example when access is denied, that
					// subfolder adds nothing and the scan moves on.
					try {
						foreach (FileInfo file in dInfo2.GetFiles("*.*", SearchOption.AllDirectories)) {
							ListViewItem Item = new ListViewItem();

							// The match is case-insensitive and runs against the full path
							// including the root, so an empty search text matches every file.
							if (file.FullName.ToLower().Contains(this.searchText.ToLower())) {
								Item.Text = file.Name;
								Item.UseItemStyleForSubItems = true;
								// Integer division rounds down: 1500 bytes shows "1 KB" and
								// anything under 1024 bytes shows "0 KB".
								Item.SubItems.Add(file.Length / 1024 + " KB");
								if (!file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length).Contains("Station (")) {
									// Paths outside a "Station (" folder get "C:" in front of the
									// part after the root; root R and R\Users\a.txt give
									// "C:\Users\a.txt".
									Item.SubItems.Add("C:" + file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length));
								} else {
									// Maps a backup path under a "Station (X)" folder back to
									// drive X. The extra 10 is the length of "\Station (". For
									// example, root R and file R\Station (D)\docs\a.txt give stationPath
									// "D)\docs\a.txt", then drive "D:" and drivePath "\docs\a.txt", so
									// the result is "D:\docs\a.txt".
									string stationPath = file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length + 10);
									string drive = stationPath.Substring(0, 1) + ":";
									string drivePath = stationPath.Remove(0, 2);
									Item.SubItems.Add(drive + drivePath);
								}
								// Date and time use the current culture's short formats, joined by
								// " om ".
								Item.SubItems.Add(file.CreationTime.ToShortDateString() + " om " + file.CreationTime.ToShortTimeString());

								// Tag keeps the backup file's full path; the open and restore
								// handlers read it.
								Item.Tag = file.FullName;
								stack.Add(Item);
							}
						}
					} catch (Exception ex) {
					}

					// A batch is flushed after at least 25 ms or more than 30 items, but only once
					// per subfolder, so one folder with many matches goes out as a single batch. A
					// new list replaces the one sent, because the UI thread still reads it.
					if ((DateTime.Now - start_time).TotalMilliseconds >= 25 || stack.Count > 30) {
						bgwSearch.ReportProgress(0, stack);
						stack = new List<ListViewItem>();
						start_time = DateTime.Now;
					}
				}
			}
			#endregion

			// Files lying directly in the backup folder are searched once, after its subfolders.
			#region

			try {
				DirectoryInfo dInfo = new DirectoryInfo(Registry.ReadDefaultWDDir());
				foreach (FileInfo file in dInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly)) {
					ListViewItem Item = new ListViewItem();

					// Same matching and column layout as the subfolder loop; a change in one needs
					// the same change in the other.
					if (file.FullName.ToLower().Contains(this.searchText.ToLower())) {
						Item.Text = file.Name;
						Item.UseItemStyleForSubItems = true;
						Item.SubItems.Add(file.Length / 1024 + " KB");
						if (!file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length).Contains("Station (")) {
							Item.SubItems.Add("C:" + file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length));
						} else {
							string stationPath = file.FullName.Remove(0, Registry.ReadDefaultWDDir().Length + 10);
							string drive = stationPath.Substring(0, 1) + ":";
							string drivePath = stationPath.Remove(0, 2);
							Item.SubItems.Add(drive + drivePath);
						}
						Item.SubItems.Add(file.CreationTime.ToShortDateString() + " om " + file.CreationTime.ToShortTimeString());

						Item.Tag = file.FullName;
						stack.Add(Item);
					}
				}
			} catch (Exception ex) {
			}
			#endregion

			// Sends whatever is left, possibly an empty list, even after a cancellation.
			bgwSearch.ReportProgress(100, stack);
		}

		private void bgwSearch_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			List<ListViewItem> stack = (e.UserState as List<ListViewItem>);

			// BeginUpdate and EndUpdate let the whole batch redraw once.
			lstFiles.BeginUpdate();
			foreach (ListViewItem Item in stack) {
				lstFiles.Items.Add(Item);
			}
			lstFiles.EndUpdate();
		}

		private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) 
		{
			// Runs on the UI thread whether the worker finished, threw or was cancelled; partial
			// results stay in the list and are counted.
			UseWaitCursor = false;
			lstFiles.UseWaitCursor = false;
			btnStop.Visible = false;

			// A failed search, such as a missing backup folder, is shown before the count.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, "Watch Dog - Fout", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if (lstFiles.Items.Count == 0)
			{
				this.grpResults.Text = "Er zijn geen bestanden gevonden";
			}
			else
			{
				this.grpResults.Text = "Aantal gevonden bestanden: " + lstFiles.Items.Count.ToString();
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// RunWorkerAsync throws while the worker is busy, so a second start is ignored.
			if (this.bgwSearch.IsBusy)
			{
				return;
			}
			this.lstFiles.Items.Clear();
			clsRegistery Registry = new clsRegistery();
			// The text is copied on the UI thread before the worker starts, so the worker never
			// reads the control.
			this.searchText = this.cmbSearch.Text;
			this.bgwSearch.RunWorkerAsync(Registry.ReadDefaultWDDir());
			this.grpResults.Text = "Bezig met zoeken...";
			UseWaitCursor = true;
			this.lstFiles.UseWaitCursor = true;
			this.btnStop.Visible = true;
		}

		private void cmbSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Repeats btnSearch_Click's start sequence; keep the two in step.
				if (this.bgwSearch.IsBusy)
				{
					return;
				}
				this.lstFiles.Items.Clear();
				clsRegistery Registry = new clsRegistery();
				this.searchText = this.cmbSearch.Text;
				this.bgwSearch.RunWorkerAsync(Registry.ReadDefaultWDDir());
				this.grpResults.Text = "Bezig met zoeken...";
				UseWaitCursor = true;
				this.lstFiles.UseWaitCursor = true;
				this.btnStop.Visible = true;
			}
		}

		private void itmOpenFile_Click(object sender, EventArgs e)
		{
			try
			{
				// SelectedItems[0] throws with no selection; mnuFile_DropDownOpening disables this
				// item in that case. The backup path opens through Process.Start, so Windows
				// chooses the program.
				Process.Start(this.lstFiles.SelectedItems[0].Tag.ToString());
			}
			catch (Exception ex)
			{
				if (MessageBox.Show("De volgende fout heeft zich voorgedaan:\n\n" + ex.Message + "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.", "Watch Dog - Rapport verzenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					clsErrorReporting Report = new clsErrorReporting();
					// On the user's consent, the error's message, stack trace and source are
					// passed on with the current date and time.
					Report.ReportError(DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), ex.Message, ex.StackTrace.ToString(), ex.Source.ToString(), "http://www.dradaro.example");
				}
			}
		}

		private void mnuFile_DropDownOpening(object sender, EventArgs e)
		{
			// Open is enabled only while a row is selected.
			if (this.lstFiles.SelectedItems.Count > 0)
			{
				this.itmOpenFile.Enabled = true;
			}
			else
			{
				this.itmOpenFile.Enabled = false;
			}
		}

		private void mnuActions_DropDownOpening(object sender, EventArgs e)
		{
			if (this.lstFiles.SelectedItems.Count > 0)
			{
				this.itmRestore.Enabled = true;
				// The item's Tag takes the selected backup path, or "" when nothing is selected.
				this.itmRestore.Tag = this.lstFiles.SelectedItems[0].Tag;
			}
			else
			{
				this.itmRestore.Enabled = false;
				this.itmRestore.Tag = "";
			}
		}

		private void itmRestore_Click(object sender, EventArgs e)
		{
			try
			{
				// fInfo is the backup copy; column 2 holds the mapped original path, which becomes
				// the copy target.
				FileInfo fInfo = new FileInfo(this.lstFiles.SelectedItems[0].Tag.ToString());
				FileInfo fInfo2 = new FileInfo(this.lstFiles.SelectedItems[0].SubItems[2].Text);

				if (MessageBox.Show("Wilt u een vorige versie van het bestand herstellen?\n\nBestandinformatie van het terug te plaatsen bestand:\n\nBestandsnaam: " + fInfo.Name + "\n\nBestandsgrote: " + fInfo.Length / 1024 + " KB\n\nLaatst bewerkt op: " + fInfo.LastWriteTime.ToLongTimeString(), "Watch Dog - Bestand herstellen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Overwrite is true, so an existing file at the original path is replaced. A
					// missing target folder throws and is handled by the catch below.
					fInfo.CopyTo(this.lstFiles.SelectedItems[0].SubItems[2].Text, true);
					MessageBox.Show("Het bestand is sucesvol hersteld. Wij raden u aan om een nieuwe schaduwkopie te maken van de bestanden in deze map.", "Watch Dog - Bestand hersteld", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				if (MessageBox.Show("De volgende fout heeft zich voorgedaan:\n\n" + ex.Message + "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.", "Watch Dog - Rapport verzenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					clsErrorReporting Report = new clsErrorReporting();
					Report.ReportError(DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), ex.Message, ex.StackTrace.ToString(), ex.Source.ToString(), "http://www.dradaro.example");
				}
			}
		}

		private void lstFiles_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the sorted column again flips the order and sets its icon to 0 for
			// descending or 1 for ascending, with icon 2 on the other three columns. A new column
			// starts ascending and leaves the icons as they were.
			if (e.Column == lvwColumnSorter.SortColumn)
			{
				if (lvwColumnSorter.Order == SortOrder.Ascending)
				{
					lvwColumnSorter.Order = SortOrder.Descending;
					this.lstFiles.Columns[e.Column].ImageIndex = 0;
					if (e.Column == 0)
					{
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 1)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 2)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 3)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
					}
				}
				else
				{
					lvwColumnSorter.Order = SortOrder.Ascending;
					this.lstFiles.Columns[e.Column].ImageIndex = 1;
					if (e.Column == 0)
					{
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 1)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 2)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[3].ImageIndex = 2;
					}
					else if (e.Column == 3)
					{
						this.lstFiles.Columns[0].ImageIndex = 2;
						this.lstFiles.Columns[1].ImageIndex = 2;
						this.lstFiles.Columns[2].ImageIndex = 2;
					}
				}
			}
			else
			{
				// For example, the first click on column 1 sorts it ascending; a second click
				// sorts it descending and shows icon 0.
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}
			this.lstFiles.Sort();
		}

		private void itmClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			// CancelAsync only sets CancellationPending; the worker stops at its next check
			// between subfolders.
			bgwSearch.CancelAsync();
		}

		private void frmSearch_Resize(object sender, EventArgs e)
		{
			// The text box takes the toolstrip width minus 300 for the other items; an 840-wide
			// strip gives 540.
			this.cmbSearch.Size = new Size(this.tlsMain.Size.Width - 300, this.cmbSearch.Size.Height);
		}
		#region

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// The container holds imgCollums, so disposing it releases the column icons.
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Wires every event handler used above; imgCollums indices 0, 1 and 2 are the ones
		/// lstFiles_ColumnClick sets on the headers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
			this.tlsMain = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.mnuFile = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmOpenFile = new System.Windows.Forms.ToolStripMenuItem();
			this.itmClose = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuActions = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmRestore = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.lblSearch = new System.Windows.Forms.ToolStripLabel();
			this.cmbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.btnStop = new System.Windows.Forms.ToolStripButton();
			this.lstFiles = new System.Windows.Forms.ListView();
			this.clmFileName = new System.Windows.Forms.ColumnHeader();
			this.clmSize = new System.Windows.Forms.ColumnHeader();
			this.clmOriginalFilePath = new System.Windows.Forms.ColumnHeader();
			this.clmCreatedAt = new System.Windows.Forms.ColumnHeader();
			this.imgCollums = new System.Windows.Forms.ImageList(this.components);
			this.bgwSearch = new System.ComponentModel.BackgroundWorker();
			this.grpResults = new System.Windows.Forms.GroupBox();
			this.tlsMain.SuspendLayout();
			this.grpResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlsMain
			// 
			this.tlsMain.AutoSize = false;
			this.tlsMain.BackColor = System.Drawing.Color.Transparent;
			this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripLabel1,
				this.mnuFile,
				this.mnuActions,
				this.toolStripSeparator1,
				this.lblSearch,
				this.cmbSearch,
				this.btnSearch,
				this.btnStop});
			this.tlsMain.Location = new System.Drawing.Point(0, 0);
			this.tlsMain.Name = "tlsMain";
			this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tlsMain.Size = new System.Drawing.Size(840, 30);
			this.tlsMain.Stretch = true;
			this.tlsMain.TabIndex = 0;
			this.tlsMain.Text = "Standaard toolstrip";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(10, 27);
			this.toolStripLabel1.Text = " ";
			// 
			// mnuFile
			// 
			this.mnuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.itmOpenFile,
				this.itmClose});
			this.mnuFile.Image = ((System.Drawing.Image)(resources.GetObject("mnuFile.Image")));
			this.mnuFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(62, 27);
			this.mnuFile.Text = "&Bestand";
			this.mnuFile.DropDownOpening += new System.EventHandler(this.mnuFile_DropDownOpening);
			// 
			// itmOpenFile
			// 
			this.itmOpenFile.BackgroundImage = Properties.Resources.MenuItemNormal;
			this.itmOpenFile.Name = "itmOpenFile";
			this.itmOpenFile.Size = new System.Drawing.Size(181, 22);
			this.itmOpenFile.Text = "Het bestand &openen";
			this.itmOpenFile.Click += new System.EventHandler(this.itmOpenFile_Click);
			// 
			// itmClose
			// 
			this.itmClose.BackgroundImage = Properties.Resources.MenuItemSeparatedl;
			this.itmClose.Name = "itmClose";
			this.itmClose.Size = new System.Drawing.Size(181, 22);
			this.itmClose.Text = "&Afsluiten";
			this.itmClose.Click += new System.EventHandler(this.itmClose_Click);
			// 
			// mnuActions
			// 
			this.mnuActions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.itmRestore});
			this.mnuActions.Image = ((System.Drawing.Image)(resources.GetObject("mnuActions.Image")));
			this.mnuActions.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuActions.Name = "mnuActions";
			this.mnuActions.Size = new System.Drawing.Size(52, 27);
			this.mnuActions.Text = "&Acties";
			this.mnuActions.DropDownOpening += new System.EventHandler(this.mnuActions_DropDownOpening);
			// 
			// itmRestore
			// 
			this.itmRestore.BackgroundImage = Properties.Resources.MenuItemNormal;
			this.itmRestore.Enabled = false;
			this.itmRestore.Image = Properties.Resources._147;
			this.itmRestore.Name = "itmRestore";
			this.itmRestore.Size = new System.Drawing.Size(212, 22);
			this.itmRestore.Text = "Dit bestand terug plaatsen";
			this.itmRestore.Click += new System.EventHandler(this.itmRestore_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// lblSearch
			// 
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(75, 27);
			this.lblSearch.Text = "Zoeken naar:";
			// 
			// cmbSearch
			// 
			this.cmbSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.cmbSearch.Name = "cmbSearch";
			this.cmbSearch.Size = new System.Drawing.Size(480, 30);
			this.cmbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSearch_KeyDown);
			// 
			// btnSearch
			// 
			this.btnSearch.DoubleClickEnabled = true;
			this.btnSearch.Image = Properties.Resources.btnStart_Image;
			this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(66, 27);
			this.btnSearch.Text = "&Zoeken";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnStop
			// 
			this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
			this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(51, 27);
			this.btnStop.Text = "Stop";
			this.btnStop.Visible = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// lstFiles
			// 
			this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.clmFileName,
				this.clmSize,
				this.clmOriginalFilePath,
				this.clmCreatedAt});
			this.lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstFiles.FullRowSelect = true;
			this.lstFiles.GridLines = true;
			this.lstFiles.Location = new System.Drawing.Point(3, 18);
			this.lstFiles.MultiSelect = false;
			this.lstFiles.Name = "lstFiles";
			this.lstFiles.Size = new System.Drawing.Size(834, 576);
			this.lstFiles.SmallImageList = this.imgCollums;
			this.lstFiles.TabIndex = 1;
			this.lstFiles.UseCompatibleStateImageBehavior = false;
			this.lstFiles.View = System.Windows.Forms.View.Details;
			this.lstFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstFiles_ColumnClick);
			// 
			// clmFileName
			// 
			this.clmFileName.Text = "Bestandsnaam";
			this.clmFileName.Width = 150;
			// 
			// clmSize
			// 
			this.clmSize.Text = "Grote";
			this.clmSize.Width = 70;
			// 
			// clmOriginalFilePath
			// 
			this.clmOriginalFilePath.Text = "Oorspronkelijke locatie";
			this.clmOriginalFilePath.Width = 350;
			// 
			// clmCreatedAt
			// 
			this.clmCreatedAt.Text = "Gemaakt op";
			this.clmCreatedAt.Width = 130;
			// 
			// imgCollums
			// 
			this.imgCollums.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCollums.ImageStream")));
			this.imgCollums.TransparentColor = System.Drawing.Color.Transparent;
			this.imgCollums.Images.SetKeyName(0, "Sort Down.png");
			this.imgCollums.Images.SetKeyName(1, "Sort up.png");
			this.imgCollums.Images.SetKeyName(2, "Clear.png");
			this.imgCollums.Images.SetKeyName(3, "240 small.png");
			this.imgCollums.Images.SetKeyName(4, "242 small.png");
			this.imgCollums.Images.SetKeyName(5, "16762 small.png");
			this.imgCollums.Images.SetKeyName(6, "Plus.png");
			this.imgCollums.Images.SetKeyName(7, "147.png");
			// 
			// bgwSearch
			// 
			this.bgwSearch.WorkerReportsProgress = true;
			this.bgwSearch.WorkerSupportsCancellation = true;
			this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
			this.bgwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
			this.bgwSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSearch_ProgressChanged);
			// 
			// grpResults
			// 
			this.grpResults.BackColor = System.Drawing.Color.Transparent;
			this.grpResults.Controls.Add(this.lstFiles);
			this.grpResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpResults.Location = new System.Drawing.Point(0, 30);
			this.grpResults.Name = "grpResults";
			this.grpResults.Size = new System.Drawing.Size(840, 597);
			this.grpResults.TabIndex = 3;
			this.grpResults.TabStop = false;
			this.grpResults.Text = "Zoekresultaten";
			// 
			// frmSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 627);
			this.Controls.Add(this.grpResults);
			this.Controls.Add(this.tlsMain);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(856, 663);
			this.Name = "frmSearch";
			this.Text = "Zoeken naar een schaduwkopie";
			this.Load += new System.EventHandler(this.frmSearch_Load);
			this.Resize += new System.EventHandler(this.frmSearch_Resize);
			this.tlsMain.ResumeLayout(false);
			this.tlsMain.PerformLayout();
			this.grpResults.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
