/*
 * Edits a list of strings in a dialog. The list box starts as a copy of the given list, and Add
 * and Remove change only the box. OK writes the box back into the caller's own list object; Cancel
 * leaves that list untouched.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class EditExtList : Form
    {
        protected List<string> list;

        /// <summary>
        /// list must not be null. It is edited in place, and only when OK is clicked.
        /// </summary>
        public EditExtList(string title, List<string> list)
        {
            InitializeComponent();
            this.list = list;
            Text = title + " File Extensions";
            extList.Items.AddRange(list.ToArray());
        }
        private void add_Click(object sender, EventArgs e)
        {
            // Empty text is ignored, but duplicates and whitespace-only entries are still added.
            if (extText.Text.Length == 0)
            {
                return;
            }

            extList.Items.Add(extText.Text);
            extText.Clear();
        }
        private void remove_Click(object sender, EventArgs e)
        {
            if (extList.SelectedIndex != -1)
            {
                extList.Items.RemoveAt(extList.SelectedIndex);
            }
        }
        private void ok_Click(object sender, EventArgs e)
        {
            // Clearing first makes the list hold exactly the box's items in order, and anything
            // holding the same reference, such as ContSecPolicy's consSecList, sees the result.
            list.Clear();
            list.AddRange(extList.Items.Cast<string>());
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
