using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class ContSecPolicy : Form
    {
        /// <summary>
        /// A new list of the entries, filled only when OK is clicked, so it stays null if the
        /// dialog is closed any other way.
        /// </summary>
        public List<string> consSecList;

        /// <summary>
        /// policies must not be null. It is only read; the edited entries go to consSecList.
        /// </summary>
        public ContSecPolicy(List<string> policies)
        {
            InitializeComponent();
            policyList.Items.AddRange(policies.ToArray());
        }
        private void add_Click(object sender, EventArgs e)
        {
            if (policyText.Text.Length == 0)
            {
                return;
            }

            policyList.Items.Add(policyText.Text);
            policyText.Clear();
        }
        private void remove_Click(object sender, EventArgs e)
        {
            if (policyList.SelectedIndex != -1)
            {
                policyList.Items.RemoveAt(policyList.SelectedIndex);
            }
        }
        private void ok_Click(object sender, EventArgs e)
        {
            consSecList = policyList.Items.Cast<string>().ToList();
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
