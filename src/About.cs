/*
 * A modal About box that shows the version it is given, for example "2.1" as "Version 2.1", and
 * closes with an OK result.
 */
using System;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class About : Form
    {
        public About(string version)
        {
            InitializeComponent();
            versionLabel.Text = "Version " + version;
        }
        private void ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
