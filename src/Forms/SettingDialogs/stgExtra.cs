/*
 * Settings page whose one checkbox edits prpEncryptFiles through data binding.
 */
using System;
using System.Windows.Forms;

namespace DradaRo___Watch_Dog.Forms.SettingDialogs
{
    public partial class stgExtra : Form
    {
        public stgExtra()
        {
            InitializeComponent();
        }
    }
}
