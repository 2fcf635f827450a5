/*
 * Main menu window that opens the program's other windows. On load it applies the stretched
 * background image only when prpUseBackground is set, and always sets the icon. The shadow copy
 * button asks for a folder first and hands the chosen path to the new copy window through its path
 * label before showing it. Search opens a window that is not modal, while settings opens a modal
 * dialog whose result decides whether settings are saved or reloaded.
 */
using System;
using System.Windows.Forms;
using DradaRo___Watch_Dog.Properties;

namespace DradaRo___Watch_Dog.Forms
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            if (Settings.Default.prpUseBackground)
            {
                BackgroundImage = Resources.background;
                BackgroundImageLayout = ImageLayout.Stretch;
            }

            Icon = Resources.Icon_File;
        }

        private void btnShadowCopy_Click(object sender, EventArgs e)
        {
            // Cancelling the folder dialog opens no copy window.
            if (this.fbdShadowCopy.ShowDialog(this) == DialogResult.OK)
            {
                frmShadowCopy shadowCopy = new frmShadowCopy(this);
                // Set before Show, so the path is already in place when the window first appears.
                shadowCopy.lblFilePath.Text = this.fbdShadowCopy.SelectedPath;
                shadowCopy.Show();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            frmSearch search = new frmSearch();
            search.Show();
        }

        /// <summary>
        /// OK saves the settings. Cancel reloads the saved values, so only what a page switch has
        /// already saved is kept.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (frmSettings settings = new frmSettings())
            {
                if (settings.ShowDialog(this) == DialogResult.OK)
                    Settings.Default.Save();
                else
                    Settings.Default.Reload();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
