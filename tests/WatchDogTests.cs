/*
 * UI tests that drive the real forms through the Ui helper, one test at a time, against a
 * temporary folder tree. The constructor points the registry's backup folder at a new empty
 * folder, resets the settings and shows the main window. Dispose stops pending answers, disposes
 * every open form, then restores or removes the registry value and deletes the tree. Helpers open
 * a shadow copy of a folder, start it once its start button is enabled, and run a search, waiting
 * for its background worker. Answers for modal windows are queued with Ui.Answer before the click
 * that opens them, since that click blocks until the window closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradaRo___Watch_Dog.Classes;
using DradaRo___Watch_Dog.Forms;
using DradaRo___Watch_Dog.Properties;
using Microsoft.Win32;
using Xunit;

namespace DradaRo___Watch_Dog.Tests
{
    /// <summary>
    /// Each test starts at the main window, with the backup folder (WatchDogDir) pointed at a new
    /// empty folder.
    /// </summary>
    public class WatchDogTests : IDisposable
    {
        /// <summary>
        /// Registry.GetValue and SetValue take the full name with the hive, while OpenSubKey on
        /// LocalMachine takes only the subkey, so both forms are kept.
        /// </summary>
        const string SubKey = @"SOFTWARE\DradaRo\Watch Dog";
        const string Key = @"HKEY_LOCAL_MACHINE\" + SubKey;
        /// <summary>
        /// Read as a field initializer, before the constructor overwrites the value, so Dispose can
        /// put it back; null means there was no value to keep.
        /// </summary>
        readonly object savedDir = Registry.GetValue(Key, "WatchDogDir", null);
        /// <summary>
        /// A new GUID per test instance keeps each test's tree apart and lets Dispose delete it in
        /// one call.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "watchdog-" + Guid.NewGuid().ToString("N"));
        readonly string backup;
        readonly frmMain main = new frmMain();

        public WatchDogTests()
        {
            // The backup folder is created first and then stored in the registry, where search and
            // shadow copy read it.
            backup = Folder("backup");
            new clsRegistery().SetDefaultWDDir(backup);
            // Reset returns every setting to its default and saves it, so values saved by an
            // earlier test do not carry over.
            Settings.Default.Reset();
            main.Show();
        }

        public void Dispose()
        {
            // Stopped before any form is disposed, so no leftover timer answers a window in
            // between.
            Ui.StopAnswering();
            // ToList takes a copy, because disposing a form removes it from OpenForms while the
            // loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // The restore test changes the working folder to root; moving out of it lets the
            // recursive delete below remove root.
            Environment.CurrentDirectory = Path.GetTempPath();
            // The value read at construction is put back, or the value is removed when there was
            // none before.
            if (savedDir != null)
                Registry.SetValue(Key, "WatchDogDir", savedDir);
            else
                ForgetBackupFolder();
            Directory.Delete(root, true);
        }

        static void ForgetBackupFolder()
        {
            // DeleteValue with false does nothing when the value is already missing.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SubKey, true))
                key.DeleteValue("WatchDogDir", false);
        }

        string Folder(string name)
        {
            // CreateDirectory also succeeds when the folder exists, and FullName gives its
            // absolute path.
            return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        }

        static string Write(string file, string text)
        {
            // Missing parent folders are created first, so nested paths such as map\b.txt can be
            // written; the path is returned for later asserts.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        frmShadowCopy ShadowCopy(string folder)
        {
            // The answer sets the folder dialog's chosen path and then closes the modal window
            // with OK.
            Ui.Answer(new Action<Form>(dialog =>
            {
                Ui.Get<FolderBrowserDialog>(main, "fbdShadowCopy").SelectedPath = folder;
                dialog.DialogResult = DialogResult.OK;
            }));
            Ui.Get<Button>(main, "btnShadowCopy").PerformClick();
            // Single fails the test unless exactly one copy window is open.
            return Application.OpenForms.OfType<frmShadowCopy>().Single();
        }

        static void Start(frmShadowCopy copy)
        {
            // PerformClick does nothing on a disabled button, so the test waits until btnStart is
            // enabled.
            Ui.WaitFor(() => Ui.Get<Button>(copy, "btnStart").Enabled);
            Ui.Get<Button>(copy, "btnStart").PerformClick();
        }

        frmSearch Search(string text)
        {
            // An open search window is reused, so repeated searches in one test go through the
            // same form and list.
            frmSearch search = Application.OpenForms.OfType<frmSearch>().SingleOrDefault();
            if (search == null)
            {
                Ui.Get<Button>(main, "btnSearch").PerformClick();
                search = Application.OpenForms.OfType<frmSearch>().Single();
            }
            Ui.Get<ToolStripTextBox>(search, "cmbSearch").Text = text;
            Ui.Get<ToolStripButton>(search, "btnSearch").PerformClick();
            // The search runs on a background worker; once it is idle, DoEvents handles the
            // messages still queued for the window.
            Ui.WaitFor(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(search, "bgwSearch").IsBusy);
            Application.DoEvents();
            return search;
        }

        static ListViewItem Found(frmSearch search, string name)
        {
            // Single also asserts that exactly one listed file has this name.
            return Ui.Get<ListView>(search, "lstFiles").Items.Cast<ListViewItem>().Single(item => item.Text == name);
        }

        [Fact]
        public void ShadowCopyCopiesEachFileUnderTheBackupFolder()
        {
            string source = Folder("bron");
            string top = Write(Path.Combine(source, "a.txt"), "bovenaan");
            string deep = Write(Path.Combine(source, "map", "b.txt"), "in een map");
            // A copy of the same folder from drive C does not stand in for the station's folder.
            Directory.CreateDirectory(Path.Combine(backup, source.Remove(0, 3), "map"));

            frmShadowCopy copy = ShadowCopy(source);
            // Catches any message box shown during the run; none is expected.
            var captions = Ui.Answer(DialogResult.OK);
            Start(copy);
            // Read right after Start, the total already counts both files, a.txt and map\b.txt.
            Assert.Equal("2", Ui.Get<Label>(copy, "lblTotalFiles").Text);
            // btnClose is enabled once copying ends, so the checks below see the finished state.
            Ui.WaitFor(() => Ui.Get<Button>(copy, "btnClose").Enabled);

            // A drive other than C gets its own "Station (X)" folder; the path follows without its
            // first three characters.
            foreach (string file in new[] { top, deep })
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(backup + @"\Station (" + file[0] + @")\" + file.Remove(0, 3)));
            ListView log = Ui.Get<ListView>(copy, "lstLog");
            // The expected order lists map\b.txt before a.txt.
            Assert.Equal(new[] { deep, top }, log.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.All(log.Items.Cast<ListViewItem>(), item => Assert.Equal(System.Drawing.Color.Green, item.ForeColor));
            Assert.Equal("Schaduwkopie maken - 100% voltooid", copy.Text);
            // Hidden by default: the tray icon tells of the end, not a message box.
            Assert.Empty(captions);
        }

        [Fact]
        public void ShadowCopyLogsAFailureInRedAndClosesWhenDone()
        {
            string source = Folder("bron");
            Write(Path.Combine(source, "a.txt"), "bovenaan");
            Write(Path.Combine(source, "map", "b.txt"), "in een map");
            Write(Path.Combine(source, "map", "c.txt"), "ook in de map");
            // Encrypting the copies is not supported here, so each file's copy fails.
            Settings.Default.prpEncryptFiles = true;
            // With hiding off and closing on, the test expects a message box at the end and then
            // the window closing itself.
            Settings.Default.prpHideSHC = false;
            Settings.Default.prpCloseWhenDone = true;

            frmShadowCopy copy = ShadowCopy(source);
            // Kept in a local before the run, because the window disposes itself when done and its
            // log is read afterwards.
            ListView log = Ui.Get<ListView>(copy, "lstLog");
            var captions = Ui.Answer(DialogResult.OK);
            Start(copy);
            // The disposal that closing when done causes marks the end of the run.
            Ui.WaitFor(() => copy.IsDisposed);

            Assert.Equal(new[] { "Watch Dog - Kopieren voltooid" }, captions);
            // Three files give three entries, each a red copy error.
            Assert.Equal(3, log.Items.Count);
            Assert.All(log.Items.Cast<ListViewItem>(), item =>
            {
                Assert.Equal(System.Drawing.Color.Red, item.ForeColor);
                Assert.Equal("Kopieer fout", item.SubItems[1].Text);
            });
        }

        [Fact]
        public void ShadowCopyOfAFileAddedAfterCountingEndsWithAFullBar()
        {
            string source = Folder("bron");
            frmShadowCopy copy = ShadowCopy(source);
            // The count on the still empty folder finishes before the file is written.
            Ui.WaitFor(() => Ui.Get<Button>(copy, "btnStart").Enabled);
            // Counted none; a file written after the count is copied all the same.
            Write(Path.Combine(source, "a.txt"), "na het tellen");
            var captions = Ui.Answer(DialogResult.OK);
            Start(copy);
            Ui.WaitFor(() => Ui.Get<Button>(copy, "btnClose").Enabled);

            // With 0 counted and 1 copied, a share of copied over counted would be 1 / 0; the
            // caption must still read 100%.
            Assert.Equal("0", Ui.Get<Label>(copy, "lblTotalFiles").Text);
            Assert.Single(Ui.Get<ListView>(copy, "lstLog").Items);
            Assert.Equal("Schaduwkopie maken - 100% voltooid", copy.Text);
            Assert.Empty(captions);
        }

        [Fact]
        public void ShadowCopyRefusesTheWholeCDrive()
        {
            // Built directly, so the path C:\ is given without the folder dialog.
            frmShadowCopy copy = new frmShadowCopy(main);
            copy.lblFilePath.Text = @"C:\";
            // The error box is expected while Show runs, so its answer is queued first.
            var captions = Ui.Answer(DialogResult.OK);
            copy.Show();

            Assert.Equal(new[] { "Watch Dog - Fout" }, captions);
            Assert.True(copy.IsDisposed);
            // Nothing may be written into the backup folder.
            Assert.Empty(Directory.GetFileSystemEntries(backup));
        }

        [Fact]
        public void SearchShowsEachMatchWithItsOriginalLocation()
        {
            // 2048 bytes is expected to show as 2 KB.
            Write(Path.Combine(backup, "docs", "a.txt"), new string('x', 2048));
            // As the expected locations show, Station (D)\werk\B.txt maps back to D:/werk/B.txt,
            // while any other path under backup maps to drive C.
            Write(Path.Combine(backup, "Station (D)", "werk", "B.txt"), "b");
            Write(Path.Combine(backup, "c.txt"), "c");

            // An empty search text lists every copy.
            frmSearch search = Search("");
            Assert.Equal("Aantal gevonden bestanden: 3", Ui.Get<GroupBox>(search, "grpResults").Text);
            ListViewItem a = Found(search, "a.txt");
            Assert.Equal("2 KB", a.SubItems[1].Text);
            Assert.Equal("C:/docs/a.txt", a.SubItems[2].Text);
            // The date column is only checked for the " om " between date and time.
            Assert.Contains(" om ", a.SubItems[3].Text);
            Assert.Equal("D:/werk/B.txt", Found(search, "B.txt").SubItems[2].Text);
            Assert.Equal("C:/c.txt", Found(search, "c.txt").SubItems[2].Text);

            // The search text is found anywhere in the copy's path, in any case.
            Search("WERK/b");
            Assert.Equal("B.txt", Ui.Get<ListView>(search, "lstFiles").Items.Cast<ListViewItem>().Single().Text);
            // A text that matches nothing sets the results caption to a message instead of a
            // count.
            Search("ontbreekt");
            Assert.Equal("Er zijn geen bestanden gevonden", Ui.Get<GroupBox>(search, "grpResults").Text);
        }

        [Fact]
        public void SearchSortsOnAColumnAndASecondClickFlipsTheOrder()
        {
            foreach (string name in new[] { "b.txt", "c.txt", "a.txt" })
                Write(Path.Combine(backup, "docs", name), name);
            frmSearch search = Search("");
            ListView list = Ui.Get<ListView>(search, "lstFiles");
            // Renders the list order and each column's sort image index as strings for short
            // asserts.
            Func<string> order = () => string.Join(" ", list.Items.Cast<ListViewItem>().Select(item => item.Text));
            Func<string> images = () => string.Join(" ", list.Columns.Cast<ColumnHeader>().Select(column => column.ImageIndex));

            // Column 2 holds each file's location, here C:/docs/a.txt and so on, which puts a.txt
            // first.
            Ui.Raise(search, "lstFiles_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal("a.txt b.txt c.txt", order());
            // A second click on the same column flips the order to descending.
            Ui.Raise(search, "lstFiles_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal("c.txt b.txt a.txt", order());
            // The sorted column shows image 0 for descending and 1 for ascending; the other three
            // show 2.
            Assert.Equal("2 2 0 2", images());
            // A third click goes back to ascending, so the order toggles rather than passing
            // through an unsorted state.
            Ui.Raise(search, "lstFiles_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal("a.txt b.txt c.txt", order());
            Assert.Equal("2 2 1 2", images());
        }

        [Fact]
        public void RestorePutsTheCopyBackAtItsOriginalLocation()
        {
            Write(Path.Combine(backup, "docs", "a.txt"), "vorige versie");
            // The original location is C:/docs/a.txt; without a drive C it lies in the working folder.
            Environment.CurrentDirectory = root;
            string original = Write(Path.Combine(root, "C:", "docs", "a.txt"), "nieuwe versie");
            frmSearch search = Search("a.txt");
            Found(search, "a.txt").Selected = true;
            // The drop-down is opened before each click on its item, as a user would.
            ToolStripDropDownButton actions = Ui.Get<ToolStripDropDownButton>(search, "mnuActions");

            actions.ShowDropDown();
            // No to the confirmation must leave the newer file as it is.
            var declined = Ui.Answer(DialogResult.No);
            Ui.Get<ToolStripMenuItem>(search, "itmRestore").PerformClick();
            Assert.Equal("nieuwe versie", File.ReadAllText(original));

            actions.ShowDropDown();
            // Yes confirms the restore, then OK closes the box that reports it.
            var captions = Ui.Answer(DialogResult.Yes, DialogResult.OK);
            Ui.Get<ToolStripMenuItem>(search, "itmRestore").PerformClick();
            Assert.Equal("vorige versie", File.ReadAllText(original));
            // Each queue records exactly the captions of the boxes it answered, in order.
            Assert.Equal(new[] { "Watch Dog - Bestand herstellen" }, declined);
            Assert.Equal(new[] { "Watch Dog - Bestand herstellen", "Watch Dog - Bestand hersteld" }, captions);
        }

        [Fact]
        public void OpeningACopyThatCannotBeOpenedOffersAnErrorReport()
        {
            Write(Path.Combine(backup, "docs", "a.txt"), "a");
            frmSearch search = Search("a.txt");
            // The selected item is the copy the open action works on.
            Found(search, "a.txt").Selected = true;

            // No desktop program here takes the file, so the open fails; No sends no report.
            var captions = Ui.Answer(DialogResult.No);
            Ui.Get<ToolStripMenuItem>(search, "itmOpenFile").PerformClick();
            Assert.Equal(new[] { "Watch Dog - Rapport verzenden" }, captions);
        }

        [Fact]
        public void SettingsKeepWhatAPageSwitchOrOKSavedAndCancelDropsTheRest()
        {
            string other = Folder("andere backup");
            // On a first run the backup folder has no value yet.
            ForgetBackupFolder();
            // Switches settings pages by raising a page button's handler, for example
            // chkShadowcopy_Click.
            Action<Form, string> page = (settings, button) => Ui.Raise(settings, button + "_Click", EventArgs.Empty);
            // Finds a checkbox by name in the group boxes of the page now hosted in pnlTab.
            Func<Form, string, CheckBox> box = (settings, name) =>
                Ui.Get<Panel>(settings, "pnlTab").Controls[0].Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>()).Single(c => c.Name == name);

            // Everything in this action runs while the settings dialog is open and modal.
            Ui.Answer(new Action<Form>(settings =>
            {
                // The general page shows the backup folder, and Bladeren sets a new one.
                Form general = (Form)Ui.Get<Panel>(settings, "pnlTab").Controls[0];
                // With no stored folder the label is empty, not the designer's placeholder text.
                Assert.Equal("", Ui.Get<Label>(general, "lblWDDir").Text);
                // A nested answer for the folder dialog that Bladeren opens.
                Ui.Answer(new Action<Form>(dialog =>
                {
                    Ui.Get<FolderBrowserDialog>(general, "fbdWDDir").SelectedPath = other;
                    dialog.DialogResult = DialogResult.OK;
                }));
                Ui.Get<Button>(general, "btnBrowse").PerformClick();
                Assert.Equal(other, Ui.Get<Label>(general, "lblWDDir").Text);

                // The change made on this page is followed by a page switch; the Extra change
                // after it is not.
                page(settings, "chkShadowcopy");
                box(settings, "chkHide").Checked = false;
                page(settings, "chkExtra");
                box(settings, "chkEncryptFiles").Checked = true;
                // Cancel makes the main window reload the saved settings.
                settings.DialogResult = DialogResult.Cancel;
            }));
            Ui.Get<Button>(main, "btnSettings").PerformClick();

            // The folder is written to the registry on Browse, so Cancel does not undo it.
            Assert.Equal(other, new clsRegistery().ReadDefaultWDDir());
            // prpHideSHC keeps the change the page switch saved, while prpEncryptFiles, set after
            // the last switch, is dropped.
            Assert.False(Settings.Default.prpHideSHC);
            Assert.False(Settings.Default.prpEncryptFiles);

            Ui.Answer(new Action<Form>(settings =>
            {
                page(settings, "chkShadowcopy");
                box(settings, "chkCloseWhenDone").Checked = true;
                settings.DialogResult = DialogResult.OK;
            }));
            Ui.Get<Button>(main, "btnSettings").PerformClick();
            // Reload reads back what was saved, so these asserts prove that OK stored the values
            // and did not just hold them in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.prpCloseWhenDone);
            // The change a page switch kept earlier survives a later OK.
            Assert.False(Settings.Default.prpHideSHC);
        }

        [Fact]
        public void ResetReturnsEverySettingToItsDefaultOnlyAfterYes()
        {
            Settings.Default.prpHideSHC = false;
            Settings.Default.prpUseBackground = false;
            // Saved, so the Reload after the dialog returns these values unless the reset stores
            // others.
            Settings.Default.Save();

            Ui.Answer(new Action<Form>(settings =>
            {
                // No to the reset confirmation must leave every setting as it is.
                Ui.Answer(DialogResult.No);
                Ui.Get<Button>(settings, "btnSetToDefault").PerformClick();
                Assert.False(Settings.Default.prpHideSHC);
                // Yes resets the settings, and the OK that follows saves them.
                Ui.Answer(DialogResult.Yes);
                Ui.Get<Button>(settings, "btnSetToDefault").PerformClick();
                settings.DialogResult = DialogResult.OK;
            }));
            Ui.Get<Button>(main, "btnSettings").PerformClick();

            // Both settings read true after reloading, the defaults the test expects.
            Settings.Default.Reload();
            Assert.True(Settings.Default.prpHideSHC);
            Assert.True(Settings.Default.prpUseBackground);
        }
    }
}
