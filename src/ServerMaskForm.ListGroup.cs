using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ListView = LidorSystems.IntegralUI.Lists.ListView;
using ListViewItem = LidorSystems.IntegralUI.Lists.ListViewItem;

namespace ServerMask
{
    public partial class ServerMaskForm : Form
    {
        #region ListGroup Base Class
        /// <summary>
        /// One settings list with its enable checkbox and its Add and Delete buttons. A click on a
        /// cell of the selected row opens an editor over that cell; the edit reaches the row only
        /// once its text is verified.
        /// </summary>
        abstract class ListGroup
        {
            public delegate void ItemChangedHandler();
            public event ItemChangedHandler ItemChanged;

            protected ListView listView;
            protected CheckBox en;
            protected string defaultItemText;
            // The row under edit, null while no editor is open
            protected ListViewItem lastItem;

            private int[] maxLengths;
            private Button add, delete;
            private Control control;
            private int editCol;
            // Set by a key pressed in the editor: the key that closes a message box comes up in
            // the editor without having gone down there.
            private bool keyDown;

            public ListGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete)
            {
                this.maxLengths = maxLengths;
                this.defaultItemText = defaultItemText;
                this.en = en;
                this.listView = listView;
                this.add = add;
                this.delete = delete;
            }

            public void AddItem(string[] texts, bool select)
            {
                AddItem(texts, select, false);
            }

            /// <summary>
            /// An open editor is committed first; while its text can't be saved nothing is added.
            /// </summary>
            public void AddItem(string[] texts, bool select, bool edit)
            {
                if (!SaveEdit())
                    return;
                ListViewItem item = new ListViewItem(texts);
                listView.Items.Add(item);
                if (select)
                    listView.SelectedItem = item;
                if (edit && listView.SelectedItem == item)
                    ShowControl(true);
                OnItemChanged();
            }

            /// <summary>
            /// Replaces every row with the given ones.
            /// </summary>
            public void AddItems(List<string[]> items)
            {
                if (Editing())
                    HideControl();
                listView.SuspendUpdate();
                listView.Items.Clear();
                foreach (string[] texts in items)
                    listView.Items.Add(new ListViewItem(texts));
                listView.ResumeUpdate();
                ClearSelected();
            }

            public void AddItems(List<string> items)
            {
                List<string[]> rows = new List<string[]>();
                foreach (string text in items)
                    rows.Add(new string[] { text });
                AddItems(rows);
            }

            public bool RemoveSelected()
            {
                if (Editing())
                    HideControl();
                List<ListViewItem> selected = new List<ListViewItem>(listView.SelectedItems);
                foreach (ListViewItem item in selected)
                    listView.Items.Remove(item);
                ClearSelected();
                if (selected.Count == 0)
                    return false;
                OnItemChanged();
                return true;
            }

            public void HandleClick(MouseEventArgs e)
            {
                if (e == null)
                    return;
                ListViewItem item = listView.GetItemAt(e.X, e.Y);
                int col = listView.GetColumnAt(e.X);
                if (item == null || col < 0 || item != listView.SelectedItem || listView.SelectedItems.Count != 1)
                    return;
                if (!SaveEdit())
                    return;
                editCol = col;
                ShowControl(false);
            }

            protected virtual Control CreateControl(int col)
            {
                TextBox textBox = new TextBox();
                textBox.MaxLength = maxLengths[col];
                textBox.KeyUp += new KeyEventHandler(control_KeyUp);
                return textBox;
            }

            /// <summary>
            /// Opens the editor over the selected row, on its first column when showFirst is set
            /// and else on the column last clicked.
            /// </summary>
            protected virtual void ShowControl(bool showFirst)
            {
                if (showFirst)
                    editCol = 0;
                lastItem = listView.SelectedItem;
                control = CreateControl(editCol);
                keyDown = false;
                WatchKeyDown(control);
                control.Text = lastItem.SubItems[editCol].Text;
                control.Bounds = listView.GetCellBounds(lastItem, editCol);
                listView.Controls.Add(control);
                control.Focus();
                if (control is TextBox)
                    ((TextBox)control).SelectAll();
            }

            private void WatchKeyDown(Control c)
            {
                c.KeyDown += delegate { keyDown = true; };
                foreach (Control child in c.Controls)
                    WatchKeyDown(child);
            }

            protected virtual void HideControl()
            {
                listView.Controls.Remove(control);
                control.Dispose();
                control = null;
                lastItem = null;
            }

            protected bool Editing()
            {
                return control != null;
            }

            protected void control_KeyUp(object sender, KeyEventArgs e)
            {
                if (!Editing() || !keyDown)
                    return;
                keyDown = false;
                if (e.KeyCode == Keys.Enter)
                    SaveEdit();
                else if (e.KeyCode == Keys.Escape)
                    HideControl();
            }

            /// <summary>
            /// Writes an open editor's text into its row. False when the text is refused: the
            /// editor stays open and the caller stops.
            /// </summary>
            public bool SaveEdit()
            {
                if (!Editing())
                    return true;
                string text = control.Text;
                if (!VerifyItemText(editCol, text))
                {
                    control.Focus();
                    return false;
                }
                bool changed = lastItem.SubItems[editCol].Text != text;
                lastItem.SubItems[editCol].Text = text;
                HideControl();
                if (changed)
                {
                    if (listView.ListViewItemSorter != null)
                        listView.Sort();
                    OnItemChanged();
                }
                return true;
            }

            protected virtual bool VerifyItemText(int col, string text)
            {
                if (BadSubItem(col, text))
                {
                    string[] message = BadSubItemText(col, text);
                    MessageBox.Show(message[0], message[1], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }

            protected abstract bool BadSubItem(int col, string text);

            // The message and caption shown when BadSubItem refuses a text
            protected abstract string[] BadSubItemText(int col, string text);

            public bool BeforeSelect()
            {
                return SaveEdit();
            }

            public virtual void AfterSelect()
            {
                delete.Enabled = listView.SelectedItem != null;
            }

            protected virtual void ClearSelected()
            {
                delete.Enabled = false;
            }

            public virtual void Enable(bool en)
            {
                this.en.Enabled = en;
                listView.Enabled = add.Enabled = en && this.en.Checked;
                delete.Enabled = listView.Enabled && listView.SelectedItem != null;
            }

            public virtual string GetUniqueItemText()
            {
                string text = defaultItemText;
                for (int n = 1; ItemTextExists(text); n++)
                    text = defaultItemText + n;
                return text;
            }

            /// <summary>
            /// Whether a row other than the one under edit shows the text.
            /// </summary>
            protected bool ItemTextExists(string text)
            {
                foreach (ListViewItem item in listView.Items)
                    if (item != lastItem && item.Text == text)
                        return true;
                return false;
            }

            private void OnItemChanged()
            {
                if (ItemChanged != null)
                    ItemChanged();
            }
        }

        /// <summary>
        /// Orders list rows by their text.
        /// </summary>
        class SortComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return string.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
            }
        }
        #endregion
    }
}
