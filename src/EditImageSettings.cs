/*
 * Edits two string lists side by side, filters and image extensions, the same way EditExtList
 * edits one. Each list box starts as a copy of its list, and Add and Remove change only the boxes.
 * OK writes both boxes back into the caller's list objects. Cancel leaves both lists as they were.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServerMask
{
    public partial class EditImageSettings : Form
    {
        /// <summary>
        /// Kept so that ok_Click can fill the same List objects the caller passed in; only indexes
        /// 0 and 1 are read.
        /// </summary>
        private List<string>[] lists;

        /// <summary>
        /// lists[0] holds the filters and lists[1] the image file extensions; neither may be null.
        /// Both are edited in place, and only when OK is clicked.
        /// </summary>
        public EditImageSettings(List<string>[] lists)
        {
            InitializeComponent();
            this.lists = lists;
            filterList.Items.AddRange(lists[0].ToArray());
            imageExtList.Items.AddRange(lists[1].ToArray());
        }
        private void addFilter_Click(object sender, EventArgs e)
        {
            if (filterText.Text.Length == 0)
            {
                return;
            }

            filterList.Items.Add(filterText.Text);
            filterText.Clear();
        }
        private void removeFilter_Click(object sender, EventArgs e)
        {
            if (filterList.SelectedIndex != -1)
            {
                filterList.Items.RemoveAt(filterList.SelectedIndex);
            }
        }
        private void addImageExt_Click(object sender, EventArgs e)
        {
            if (imageExtText.Text.Length == 0)
            {
                return;
            }

            imageExtList.Items.Add(imageExtText.Text);
            imageExtText.Clear();
        }
        private void removeImageExt_Click(object sender, EventArgs e)
        {
            if (imageExtList.SelectedIndex != -1)
            {
                imageExtList.Items.RemoveAt(imageExtList.SelectedIndex);
            }
        }
        private void ok_Click(object sender, EventArgs e)
        {
            // Each list is cleared before it is refilled, so a box holding "a" and "b" leaves
            // exactly those two items in that order.
            lists[0].Clear();
            lists[0].AddRange(filterList.Items.Cast<string>());
            lists[1].Clear();
            lists[1].AddRange(imageExtList.Items.Cast<string>());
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
