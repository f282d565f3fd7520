using System;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class DefaultProfileWarning : Form
    {
        /// <summary>
        /// False once the user has ticked "Do not show this message again".
        /// </summary>
        public bool ShowWarning
        {
            get { return !dontShowAgain.Checked; }
        }

        public DefaultProfileWarning()
        {
            InitializeComponent();
        }
        private void ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
