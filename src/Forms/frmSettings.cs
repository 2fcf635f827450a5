/*
 * Acts as the settings dialog: a column of button-styled check boxes on the left picks a page, and
 * the chosen settings page is created as a non-top-level form and embedded in the fill panel on
 * the right. Load shows the general page first, matching the general selector that starts checked.
 * Each selector click saves the user settings, closes the pages in the panel, embeds a fresh page
 * of its own type, then unchecks the other selectors so only the clicked one stays pressed. A
 * failed page swap offers to send an error report. OK and Cancel only set the dialog result, while
 * separate buttons reset the settings to defaults or save and restart the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DradaRo___Watch_Dog.Classes;
using DradaRo___Watch_Dog.Forms.SettingDialogs;
using DradaRo___Watch_Dog.Properties;

namespace DradaRo___Watch_Dog.Forms
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The background image is applied only when the user setting turns it on, stretched over
        /// the whole client area; the icon is always replaced from the resources.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            if (Settings.Default.prpUseBackground)
            {
                BackgroundImage = Resources.background;
                BackgroundImageLayout = ImageLayout.Stretch;
            }

            Icon = Resources.Icon_File;

            // TopLevel must be false before the page form can be parented into the panel, because
            // WinForms refuses to add a top-level control to another control.
            stgAlgemeen forms = new stgAlgemeen();
            forms.TopLevel = false;
            forms.Parent = this.pnlTab;
            this.pnlTab.Controls.Add(forms);
            forms.Show();
        }

        /// <summary>
        /// Only a Yes answer resets Settings.Default to its default values; any other answer leaves
        /// every setting as it is.
        /// </summary>
        private void btnSetToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Weet u zeker dat u alle instellingen wilt terug zetten naar de standaard waarden?",
                "Watch Dog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Settings.Default.Reset();
        }

        /// <summary>
        /// The check box toggles its own Checked state before Click is raised, so forcing it back
        /// to true keeps the page button pressed even when the user clicks the page that is already
        /// active.
        /// </summary>
        private void chkDefault_Click(object sender, EventArgs e)
        {
            this.chkDefault.Checked = true;

            // When a page is already embedded it is saved and replaced inside the try block; an
            // empty panel simply receives the new page without the error handling.
            if (this.pnlTab.Controls.Count > 0)
            {
                try
                {
                    // Settings are saved once before each embedded page is closed, so switching
                    // pages persists them, and nothing in this class reloads them if the dialog is
                    // later cancelled.
                    foreach (Form form in this.pnlTab.Controls)
                    {
                        Settings.Default.Save();
                        form.Close();
                    }

                    stgAlgemeen forms = new stgAlgemeen();
                    forms.TopLevel = false;
                    forms.Parent = this.pnlTab;
                    this.pnlTab.Controls.Add(forms);
                    forms.Show();
                }
                catch (Exception ex)
                {
                    // The user sees the exception message and chooses whether to send a report;
                    // answering No only dismisses the box, and the selector states below are still
                    // updated.
                    if (MessageBox.Show(
                        "De volgende fout heeft zich voorgedaan:" +
                        "\n\n" + ex.Message +
                        "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.",
                        "Watch Dog - Rapport verzenden",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The report is built from the current long date and long time strings,
                        // the exception message, its stack trace and source, and a fixed site
                        // string.
                        clsErrorReporting report = new clsErrorReporting();

                        report.ReportError(
                            DateTime.Now.ToLongDateString(),
                            DateTime.Now.ToLongTimeString(),
                            ex.Message,
                            ex.StackTrace.ToString(),
                            ex.Source.ToString(),
                            "http://www.vendor.example");
                    }
                }
            }
            else
            {
                stgAlgemeen forms = new stgAlgemeen();
                forms.TopLevel = false;
                forms.Parent = this.pnlTab;
                this.pnlTab.Controls.Add(forms);
                forms.Show();
            }

            // Unchecking the other selectors runs whether or not the swap above failed, so the
            // clicked selector is the only one left pressed.
            this.chkShadowcopy.Checked = false;
            this.chkFiles.Checked = false;
            this.chkExtra.Checked = false;
        }

        /// <summary>
        /// Follows the same save, close and embed sequence as the general page, but embeds the page
        /// behind the selector labelled Filters.
        /// </summary>
        private void chkShadowcopy_Click(object sender, EventArgs e)
        {
            this.chkShadowcopy.Checked = true;

            if (this.pnlTab.Controls.Count > 0)
            {
                try
                {
                    foreach (Form form in this.pnlTab.Controls)
                    {
                        Settings.Default.Save();
                        form.Close();
                    }

                    stgShadowcopy forms = new stgShadowcopy();
                    forms.TopLevel = false;
                    forms.Parent = this.pnlTab;
                    this.pnlTab.Controls.Add(forms);
                    forms.Show();
                }
                catch (Exception ex)
                {
                    if (MessageBox.Show(
                        "De volgende fout heeft zich voorgedaan:" +
                        "\n\n" + ex.Message + "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.",
                        "Watch Dog - Rapport verzenden",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        clsErrorReporting report = new clsErrorReporting();

                        report.ReportError(
                            DateTime.Now.ToLongDateString(),
                            DateTime.Now.ToLongTimeString(),
                            ex.Message,
                            ex.StackTrace.ToString(),
                            ex.Source.ToString(),
                            "http://www.vendor.example");
                    }
                }
            }
            else
            {
                stgShadowcopy forms = new stgShadowcopy();
                forms.TopLevel = false;
                forms.Parent = this.pnlTab;
                this.pnlTab.Controls.Add(forms);
                forms.Show();
            }

            this.chkDefault.Checked = false;
            this.chkFiles.Checked = false;
            this.chkExtra.Checked = false;
        }

        /// <summary>
        /// Follows the same sequence, embedding the files page and leaving only this selector
        /// pressed.
        /// </summary>
        private void chkFiles_Click(object sender, EventArgs e)
        {
            this.chkFiles.Checked = true;

            if (this.pnlTab.Controls.Count > 0)
            {
                try
                {
                    foreach (Form form in this.pnlTab.Controls)
                    {
                        Settings.Default.Save();
                        form.Close();
                    }

                    stgFiles forms = new stgFiles();
                    forms.TopLevel = false;
                    forms.Parent = this.pnlTab;
                    this.pnlTab.Controls.Add(forms);
                    forms.Show();
                }
                catch (Exception ex)
                {
                    if (MessageBox.Show(
                        "De volgende fout heeft zich voorgedaan:" +
                        "\n\n" + ex.Message + "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.",
                        "Watch Dog - Rapport verzenden",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        clsErrorReporting report = new clsErrorReporting();

                        report.ReportError(
                            DateTime.Now.ToLongDateString(),
                            DateTime.Now.ToLongTimeString(),
                            ex.Message,
                            ex.StackTrace.ToString(),
                            ex.Source.ToString(),
                            "http://www.vendor.example");
                    }
                }
            }
            else
            {
                stgFiles forms = new stgFiles();
                forms.TopLevel = false;
                forms.Parent = this.pnlTab;
                this.pnlTab.Controls.Add(forms);
                forms.Show();
            }

            this.chkDefault.Checked = false;
            this.chkShadowcopy.Checked = false;
            this.chkExtra.Checked = false;
        }

        /// <summary>
        /// Settings are saved first because Application.Restart closes this instance and starts a
        /// new one, and any unsaved changes would otherwise be lost.
        /// </summary>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
            Application.Restart();
        }

        /// <summary>
        /// Follows the same sequence again, embedding the extra page and clearing the three other
        /// selectors afterwards.
        /// </summary>
        private void chkExtra_Click(object sender, EventArgs e)
        {
            this.chkExtra.Checked = true;

            if (this.pnlTab.Controls.Count > 0)
            {
                try
                {
                    foreach (Form form in this.pnlTab.Controls)
                    {
                        Settings.Default.Save();
                        form.Close();
                    }

                    stgExtra forms = new stgExtra();
                    forms.TopLevel = false;
                    forms.Parent = this.pnlTab;
                    this.pnlTab.Controls.Add(forms);
                    forms.Show();
                }
                catch (Exception ex)
                {
                    if (MessageBox.Show(
                        "De volgende fout heeft zich voorgedaan:" +
                        "\n\n" + ex.Message + "\n\nWij verzoeken u deze fout te verzenden naar DradaRo om het programma te verbeteren.",
                        "Watch Dog - Rapport verzenden",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        clsErrorReporting report = new clsErrorReporting();

                        report.ReportError(
                            DateTime.Now.ToLongDateString(),
                            DateTime.Now.ToLongTimeString(),
                            ex.Message,
                            ex.StackTrace.ToString(),
                            ex.Source.ToString(),
                            "http://www.vendor.example");
                    }
                }
            }
            else
            {
                stgExtra forms = new stgExtra();
                forms.TopLevel = false;
                forms.Parent = this.pnlTab;
                this.pnlTab.Controls.Add(forms);
                forms.Show();
            }

            this.chkDefault.Checked = false;
            this.chkFiles.Checked = false;
            this.chkShadowcopy.Checked = false;
        }
    }
}
