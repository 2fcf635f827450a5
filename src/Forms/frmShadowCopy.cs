/*
 * Copies all files under a chosen folder into a backup root folder, keeping their folder layout,
 * and logs each result in a list view. When the form loads, bgwInit counts the files and their
 * total size to give the progress bar its maximum. Only then is Start enabled, and btnStart_Click
 * runs bgwShadowCopy, which copies each subfolder tree and then the folder's own files. The worker
 * hands batches of log items to bgwShadowCopy_ProgressChanged, which adds them on the UI thread
 * and advances the bar. The completion handler reports success or the failure count kept in the
 * shared Error field. The source folder is read from the text of lblFilePath, and the root comes
 * from MainReg.ReadDefaultWDDir.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Diagnostics;
using Microsoft.Win32;

namespace DradaRo___Watch_Dog.Forms
{
    public partial class frmShadowCopy : Form
    {
        /// <summary>
        /// File count from bgwInit. It becomes the progress bar maximum once counting completes.
        /// </summary>
        int Files;
        /// <summary>
        /// Failures in the current copy run. bgwShadowCopy_DoWork resets it, LogCopyError
        /// increments it, and the completion handler reads it.
        /// </summary>
        int Error;
        /// <summary>
        /// Total bytes found by bgwInit. It is kept as a double and converted to megabytes only for
        /// display.
        /// </summary>
        double Size;

        /// <summary>
        /// Target path of the file being copied, relative to the backup root; DDir is that file's
        /// target folder. Both are overwritten for every file.
        /// </summary>
        string Path;
        string DDir;

        /// <summary>
        /// Asked again each time a target path is built, so the root is read once per use rather
        /// than cached.
        /// </summary>
        Classes.clsRegistery MainReg = new DradaRo___Watch_Dog.Classes.clsRegistery();

        public frmShadowCopy(frmMain MainForm)
        {
            InitializeComponent();
        }

        public void ShowNTIMessage(string Title, string MSG, ToolTipIcon TTI)
        {
            // Tray balloon used instead of a message box when the hide option is on.
            ntiShadowCopy.ShowBalloonTip(200, Title, MSG, TTI);
        }

        private void frmShadowCopy_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.prpUseBackground == true)
            {
                this.BackgroundImage = Properties.Resources.background;
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }

            this.Icon = Properties.Resources.Icon_File;
            // The comparison is exact and case-sensitive. On a match the form closes before any
            // worker starts, so nothing is counted or copied.
            if (lblFilePath.Text == @"C:\")
            {
                MessageBox.Show("Het is niet mogelijk om van de gehele C schijf een schaduwkopie te maken.", "Watch Dog - Fout", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                // Both buttons stay disabled until bgwInit_RunWorkerCompleted enables Start, so a
                // copy can't begin before the bar's maximum is known.
                bgwInit.RunWorkerAsync(lblFilePath.Text);
                btnStart.Enabled = false;
                btnClose.Enabled = false;
                this.UseWaitCursor = true;
                lstLog.UseWaitCursor = true;
                lblWait.Visible = true;
            }
        }

        private void btnOpenWDDir_Click(object sender, EventArgs e)
        {
            // Opens the backup root folder that every copy target is built under.
            Process.Start(MainReg.ReadDefaultWDDir());
        }

        private void bgwInit_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset here so the totals start from zero on each count.
            Files = 0;
            Size = 0;

            List<ListViewItem> items = new List<ListViewItem>();

            // This is outside any try, so a failure listing the top folder ends the worker and
            // reaches e.Error in the completion handler.
            string[] Directories = Directory.GetDirectories(lblFilePath.Text);

            if (Directories.Length != 0)
            {
                foreach (string Directory in Directories)
                {
                    DirectoryInfo DInfo = new DirectoryInfo(Directory);

                    // Per-subfolder try: GetFiles with AllDirectories throws on the first
                    // unreadable folder inside. That whole subtree then counts as zero, while the
                    // other subfolders are still counted.
                    try
                    {
                        FileInfo[] DirFiles = DInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);

                        foreach (FileInfo File in DirFiles)
                        {
                            Files++;
                            Size += File.Length;
                        }
                    }
                    catch (Exception Ex) { }
                }
            }
            // Root files are counted separately, since the loop above looks only inside
            // subfolders. For example, 2 root files plus 3 nested under one subfolder give 5.
            try
            {
                DirectoryInfo DInfo = new DirectoryInfo(lblFilePath.Text);

                FileInfo[] DirFiles = DInfo.GetFiles("*.*", System.IO.SearchOption.TopDirectoryOnly);

                foreach (FileInfo File in DirFiles)
                {
                    Files++;
                    Size += File.Length;
                }
            }
            catch (Exception Ex) { }
            bgwInit.ReportProgress(50, items);
        }

        private void bgwInit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            lstLog.UseWaitCursor = false;

            // Start is enabled even when counting failed.
            btnStart.Enabled = true;

            lblWait.Visible = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Watch Dog - Fout", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Each log item is one step toward this maximum. If Files is 0, ProgressChanged
                // shows 100%.
                prgDone.Maximum = Files;

                lblTotalFiles.Text = Files.ToString();
                // 1048576 bytes make one MB, so 1572864 bytes display as 1.5 MB, with a
                // culture-dependent decimal separator.
                lblTotalFileSize.Text = Convert.ToDecimal(Size / 1048576).ToString() + " MB";
            }
        }

        private void bgwShadowCopy_DoWork(object sender, DoWorkEventArgs e)
        {
            // Resets the failure count at the start of a run.
            Error = 0;

            List<ListViewItem> items = new List<ListViewItem>();

            // Outside any try, like in bgwInit: a failure here ends the run through e.Error.
            string[] Directories = Directory.GetDirectories(lblFilePath.Text);

            // Marks the last batch sent to the UI, so reports are throttled.
            DateTime LastUpdateTime = DateTime.Now;

            if (Directories.Length != 0)
            {
                foreach (string Directory in Directories)
                {
                    DirectoryInfo DInfo = new DirectoryInfo(Directory);

                    try
                    {
                        // Lists the whole subtree at once. If that fails, the outer catch logs one
                        // error for the subfolder and none of its files are copied.
                        FileInfo[] DirFiles = DInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);

                        foreach (FileInfo File in DirFiles)
                        {
                            try
                            {
                                ListViewItem FileList = new ListViewItem();

                                // Case-sensitive check. C:\Users\a\doc.txt becomes
                                // Users\a\doc.txt, with DDir Users\a, directly under the root.
                                if (File.FullName.StartsWith("C:\\"))
                                {
                                    Path = File.FullName.Remove(0, 3); //Remove the C:\
                                    DDir = File.Directory.FullName.Remove(0, 3); //Remove the C:\
                                }
                                else
                                {
                                    // Files on other drives go under a per-drive folder.
                                    // D:\Foto\a.jpg becomes Station (D)\Foto\a.jpg, where
                                    // Remove(0, 3) strips "D:\".
                                    DirectoryInfo StationDir = new DirectoryInfo(MainReg.ReadDefaultWDDir() + "\\Station (" + File.FullName.Substring(0, 1) + ")");

                                    // Both branches assign the same Path and DDir; the other
                                    // branch only creates the drive folder first.
                                    if (StationDir.Exists == true)
                                    {
                                        Path = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.FullName.Remove(0, 3); //Remove the C:\
                                        DDir = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.Directory.FullName.Remove(0, 3); //Remove the C:\
                                    }
                                    else
                                    {
                                        StationDir.Create();
                                        Path = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.FullName.Remove(0, 3); //Remove the C:\
                                        DDir = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.Directory.FullName.Remove(0, 3); //Remove the C:\
                                    }
                                }

                                // When the target folder is missing, the else branch creates it.
                                // CreateDirectory builds every missing parent, so a deep DDir
                                // works in one call.
                                if (System.IO.Directory.Exists(MainReg.ReadDefaultWDDir() + @"\" + DDir))
                                {
                                    // Overwrite is true, so running again replaces earlier copies.
                                    File.CopyTo(MainReg.ReadDefaultWDDir() + @"\" + Path, true);

                                    if (Properties.Settings.Default.prpEncryptFiles == true)
                                    {
                                        // File.Encrypt uses NTFS encryption. If it throws, the
                                        // copy already exists but the file is still logged and
                                        // counted as an error.
                                        System.IO.File.Encrypt(MainReg.ReadDefaultWDDir() + @"\" + Path);
                                    }

                                    FileList.Text = File.FullName;
                                    FileList.UseItemStyleForSubItems = true;
                                    FileList.SubItems.Add("Schaduw kopie gemaakt");
                                    // A third sub-item holding the time of the copy.
                                    FileList.SubItems.Add(System.DateTime.Now.ToLongTimeString());
                                    FileList.ForeColor = Color.Green;

                                    FileList.EnsureVisible();

                                    items.Add(FileList);
                                }
                                else
                                {
                                    System.IO.Directory.CreateDirectory(MainReg.ReadDefaultWDDir() + "\\" + DDir);

                                    File.CopyTo(MainReg.ReadDefaultWDDir() + @"\" + Path, true);

                                    if (Properties.Settings.Default.prpEncryptFiles == true)
                                    {
                                        System.IO.File.Encrypt(MainReg.ReadDefaultWDDir() + @"\" + Path);
                                    }

                                    FileList.Text = File.FullName;
                                    FileList.UseItemStyleForSubItems = true;
                                    FileList.SubItems.Add("Schaduw kopie gemaakt");
                                    FileList.SubItems.Add(System.DateTime.Now.ToLongTimeString());
                                    FileList.ForeColor = Color.Green;

                                    FileList.EnsureVisible();

                                    items.Add(FileList);
                                }
                            }
                            catch (Exception Ex)
                            {
                                LogCopyError(items, Ex);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Reached when listing a subfolder tree fails: one error item stands for
                        // the whole subtree.
                        LogCopyError(items, Ex);
                    }

                    // Checked once per top-level subfolder, not per file, so one large subfolder
                    // can send far more than 30 items at once. A fresh list is needed because
                    // ProgressChanged reads the sent list later on the UI thread.
                    if ((System.DateTime.Now - LastUpdateTime).TotalMilliseconds >= 25 || items.Count > 30)
                    {
                        bgwShadowCopy.ReportProgress(0, items);
                        items = new List<ListViewItem>();

                        LastUpdateTime = DateTime.Now;
                    }
                }
            }

            // The folder's own files, copied with the same path mapping as above.
            try
            {
                DirectoryInfo DInfo = new DirectoryInfo(lblFilePath.Text);

                FileInfo[] DirFiles = DInfo.GetFiles("*.*", System.IO.SearchOption.TopDirectoryOnly);

                foreach (FileInfo File in DirFiles)
                {
                    try
                    {
                        ListViewItem FileList = new ListViewItem();

                        if (File.FullName.StartsWith("C:\\"))
                        {
                            Path = File.FullName.Remove(0, 3); //Remove the C:\
                            DDir = File.Directory.FullName.Remove(0, 3); //Remove the C:\
                        }
                        else
                        {
                            DirectoryInfo StationDir = new DirectoryInfo(MainReg.ReadDefaultWDDir() + "\\Station (" + File.FullName.Substring(0, 1) + ")");

                            if (StationDir.Exists == true)
                            {
                                Path = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.FullName.Remove(0, 3); //Remove the C:\
                                DDir = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.Directory.FullName.Remove(0, 3); //Remove the C:\
                            }
                            else
                            {
                                StationDir.Create();
                                Path = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.FullName.Remove(0, 3); //Remove the C:\
                                DDir = "Station (" + File.FullName.Substring(0, 1) + @")\" + File.Directory.FullName.Remove(0, 3); //Remove the C:\
                            }
                        }

                        if (Directory.Exists(MainReg.ReadDefaultWDDir() + @"\" + DDir))
                        {
                            File.CopyTo(MainReg.ReadDefaultWDDir() + @"\" + Path, true);

                            if (Properties.Settings.Default.prpEncryptFiles == true)
                            {
                                System.IO.File.Encrypt(MainReg.ReadDefaultWDDir() + @"\" + Path);
                            }

                            FileList.Text = File.FullName;
                            FileList.UseItemStyleForSubItems = true;
                            FileList.SubItems.Add("Schaduw kopie gemaakt");
                            FileList.SubItems.Add(System.DateTime.Now.ToLongTimeString());
                            FileList.ForeColor = Color.Green;

                            FileList.EnsureVisible();

                            items.Add(FileList);
                        }
                        else
                        {
                            Directory.CreateDirectory(MainReg.ReadDefaultWDDir() + "\\" + DDir);

                            File.CopyTo(MainReg.ReadDefaultWDDir() + @"\" + Path, true);

                            if (Properties.Settings.Default.prpEncryptFiles == true)
                            {
                                System.IO.File.Encrypt(MainReg.ReadDefaultWDDir() + @"\" + Path);
                            }

                            FileList.Text = File.FullName;
                            FileList.UseItemStyleForSubItems = true;
                            FileList.SubItems.Add("Schaduw kopie gemaakt");
                            FileList.SubItems.Add(System.DateTime.Now.ToLongTimeString());
                            FileList.ForeColor = Color.Green;

                            FileList.EnsureVisible();
                            items.Add(FileList);
                        }
                    }
                    catch (Exception Ex)
                    {
                        LogCopyError(items, Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogCopyError(items, Ex);
            }
            // Sends the remaining items, possibly none. The report is posted before completion, so
            // the log is complete when RunWorkerCompleted runs.
            bgwShadowCopy.ReportProgress(100, items);
        }

        /// <summary>
        /// Logs a failed copy, of one file or of a folder that could not be listed, as a red item
        /// and counts it in Error.
        /// </summary>
        private void LogCopyError(List<ListViewItem> items, Exception Ex)
        {
            ListViewItem FileList = new ListViewItem();
            // No file is passed in, so the exception message stands in the file-name column.
            FileList.Text = Ex.Message;
            FileList.SubItems.Add("Kopieer fout");
            FileList.ForeColor = Color.Red;

            FileList.EnsureVisible();
            // Incremented on the worker thread; it is read only after the worker completes.
            Error++;
            items.Add(FileList);
        }

        private void bgwShadowCopy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker always passes a List of items, so the cast succeeds.
            List<ListViewItem> items = e.UserState as List<ListViewItem>;

            // Suspends repainting so a whole batch costs one redraw.
            lstLog.BeginUpdate();

            foreach (ListViewItem item in items)
            {
                lstLog.Items.Add(item);
                // The bar advances once per log item, whether it records a copy or an error.
                // Maximum is the file count from bgwInit, so with 37 items shown out of 200 files
                // the title reads 18% (integer division). Items beyond the count, such as files
                // added after counting, leave the bar full; with nothing counted it reads 100%.
                if (prgDone.Value < prgDone.Maximum)
                {
                    prgDone.Value++;
                }
                this.Text = @"Schaduwkopie maken - " + (prgDone.Maximum == 0 ? 100 : prgDone.Value * 100 / prgDone.Maximum) + "% voltooid";
            }

            lstLog.EndUpdate();
        }

        private void bgwShadowCopy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            lstLog.UseWaitCursor = false;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Watch Dog - Kopieer fout", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Error counts failed files plus subfolders or a top folder that could not be
                // listed.
                if (Error == 0)
                {
                    // chkHide is bound to the prpHideSHC setting. It chooses a tray balloon or a
                    // message box, and both paths may close the form.
                    if (chkHide.Checked == true)
                    {
                        ShowNTIMessage("Schaduwkopie gemaakt", @"De schaduwkopie is gemaakt. U kunt deze bestanden vinden in de map:" + "\n\n" + MainReg.ReadDefaultWDDir(), ToolTipIcon.Info);

                        if (chkCloseWhenDone.Checked == true)
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show(@"De schaduwkopie is gemaakt. U kunt deze bestanden vinden in de map:" + "\n\n" + MainReg.ReadDefaultWDDir(), "Watch Dog - Kopieren voltooid", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (chkCloseWhenDone.Checked == true)
                        {
                            this.Close();
                        }
                    }

                    // Only Close is re-enabled. Start stays disabled after a run, so each form
                    // copies at most once.
                    this.btnClose.Enabled = true;
                }
                else
                {
                    if (chkHide.Checked == true)
                    {
                        ShowNTIMessage("Schaduwkopie gemaakt", "De schaduwkopie is gemaakt alleen zijn er " + Error + " fouten opgetreden.\nVan deze fouten is een melding gemaakt in het logboek. \n\nU kunt deze bestanden vinden in de map:" + "\n\n" + MainReg.ReadDefaultWDDir(), ToolTipIcon.Info);

                        if (chkCloseWhenDone.Checked == true)
                        {
                            this.Close();
                        }
                        // Forces the bar full, because the number of log items can differ from the
                        // counted Files.
                        prgDone.Value = prgDone.Maximum;
                    }
                    else
                    {
                        MessageBox.Show("De schaduwkopie is gemaakt alleen zijn er " + Error + " fouten opgetreden.\nVan deze fouten is een melding gemaakt in het logboek. \n\nU kunt deze bestanden vinden in de map:" + "\n\n" + MainReg.ReadDefaultWDDir(), "Watch Dog - Kopieren voltooid", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (chkCloseWhenDone.Checked == true)
                        {
                            this.Close();
                        }
                        prgDone.Value = prgDone.Maximum;
                    }
                    this.btnClose.Enabled = true;
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (chkHide.Checked == true)
            {
                // Minimizes the form and announces the start in the tray, so the copy runs out of
                // view.
                this.WindowState = FormWindowState.Minimized;
                ShowNTIMessage("Schaduwkopie wordt gemaakt", "De schaduwkopie wordt gemaakt van de map: " + "\n\n" + lblFilePath.Text, ToolTipIcon.Info);
            }

            // Start and Close stay disabled until the completion handler runs.
            bgwShadowCopy.RunWorkerAsync(lblFilePath.Text);

            btnStart.Enabled = false;
            btnClose.Enabled = false;

            // The wait cursor is cleared again in bgwShadowCopy_RunWorkerCompleted.
            this.UseWaitCursor = true;
            lstLog.UseWaitCursor = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
