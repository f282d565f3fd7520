/*
 * Runs a modal dialog that edits a Strict Transport Security setting held as one
 * semicolon-separated string: the first field is an expiry time in seconds, and each later field
 * is a subdomain entry. The constructor splits the incoming string into the text box and list, the
 * Add and Remove buttons edit the list, and Done joins everything back into transSecData and
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class strictTransSec : Form
    {
        /// <summary>
        /// Set only by done_Click, so it holds the edited value once the dialog returns OK.
        /// </summary>
        public string transSecData;

        public strictTransSec(string data)
        {
            InitializeComponent();
            // An empty string leaves both the expiry box and the list blank.
            if (data.Length != 0)
            {
                string[] arr = data.Split(';');
                if (arr.Length > 0)
                {
                    if (arr[0].Length != 0)
                    {
                        expireTime.Text = arr[0];
                    }

                    for (int i = 1; i < arr.Length; i++)
                    {
                        // Trim strips the space that done_Click writes after each semicolon, so
                        // "600; x; y" loads as the list x, y.
                        subdomainlist.Items.Add(arr[i].Trim());
                    }
                }
            }
        }
        private void done_Click(object sender, EventArgs e)
        {
            // For expiry 600 and items x and y this builds "600; x; y", the same form the
            // constructor parses.
            transSecData = expireTime.Text;
            foreach (string obj in subdomainlist.Items)
            {
                transSecData += "; " + obj;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        private void removesubdomain_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected, so the click does nothing.
            if (subdomainlist.SelectedIndex != -1)
            {
                subdomainlist.Items.RemoveAt(subdomainlist.SelectedIndex);
            }
        }
        private void addsubdomain_Click(object sender, EventArgs e)
        {
            if (subdomain.Text.Length == 0)
            {
                return;
            }

            // Duplicates are not checked, so the same entry can be added twice.
            subdomainlist.Items.Add(subdomain.Text);
        }
    }
}
