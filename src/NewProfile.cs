using System;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class NewProfile : Form
    {
        private string[] profileNames;

        /// <summary>
        /// Set only when OK accepts the name, so it stays null if the dialog is cancelled.
        /// </summary>
        public string ProfileName { get; private set; }

        /// <summary>
        /// profileNames are the names already taken; a new name must differ from each of them in
        /// more than case.
        /// </summary>
        public NewProfile(string[] profileNames)
        {
            InitializeComponent();
            this.profileNames = profileNames;
        }
        private void ok_Click(object sender, EventArgs e)
        {
            string name = profileNameBox.Text;
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Please enter a name for the new profile.", Text);
                return;
            }

            // A backslash would make the profile's registry key a nested one.
            if (name.IndexOf('\\') != -1)
            {
                MessageBox.Show(this, "A profile name can't contain '\\'.", Text);
                return;
            }

            foreach (string existing in profileNames)
            {
                // Profiles are registry keys, whose names are case-insensitive.
                if (string.Equals(name, existing, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(this, "A profile named '" + name + "' already exists.", Text);
                    return;
                }
            }

            ProfileName = name;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
