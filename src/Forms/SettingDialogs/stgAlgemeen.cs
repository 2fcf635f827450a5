using System;
using System.Windows.Forms;

namespace DradaRo___Watch_Dog.Forms.SettingDialogs
{
    public partial class stgAlgemeen : Form
    {
        Classes.clsRegistery MainReg = new Classes.clsRegistery();

        public stgAlgemeen()
        {
            InitializeComponent();
        }

        private void stgAlgemeen_Load(object sender, EventArgs e)
        {
            this.lblWDDir.Text = MainReg.ReadDefaultWDDir();
        }

        /// <summary>
        /// The chosen folder is written to the registry at once, where search and shadow copy
        /// read it.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.fbdWDDir.ShowDialog(this) == DialogResult.OK)
            {
                MainReg.SetDefaultWDDir(this.fbdWDDir.SelectedPath);
                this.lblWDDir.Text = MainReg.ReadDefaultWDDir();
            }
        }
    }
}
