// Stand-in for the commercial IPAddressControlLib library, written for this project.
// It holds only the members the ServerMask program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : UserControl
    {
        private const int DotWidth = 6;

        private readonly TextBox[] fields = new TextBox[4];

        public IPAddressControl()
        {
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            for (int i = 0; i < fields.Length; i++)
            {
                TextBox field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.KeyPress += Field_KeyPress;
                field.TextChanged += Field_TextChanged;
                field.KeyUp += Field_KeyUp;
                fields[i] = field;
            }
            Controls.AddRange(fields);
            Size = new Size(160, 18);
        }

        public event EventHandler<KeyEventArgs> KeyUpEvent;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                string[] parts = new string[fields.Length];
                for (int i = 0; i < fields.Length; i++)
                    parts[i] = FieldValue(fields[i]).ToString();
                return string.Join(".", parts);
            }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < fields.Length; i++)
                {
                    string digits = i < parts.Length ? new string(parts[i].Where(char.IsDigit).ToArray()) : "";
                    fields[i].Text = digits.Length > 3 ? "255" : digits;
                }
            }
        }

        private static int FieldValue(TextBox field)
        {
            int value;
            return int.TryParse(field.Text, out value) ? Math.Min(value, 255) : 0;
        }

        private void MoveToField(int index)
        {
            if (index < fields.Length)
            {
                fields[index].Focus();
                fields[index].SelectAll();
            }
        }

        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox field = (TextBox)sender;
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (field.Text.Length > 0 && field.SelectionLength == 0)
                    MoveToField(Array.IndexOf(fields, field) + 1);
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            TextBox field = (TextBox)sender;
            int value;
            if (int.TryParse(field.Text, out value) && value > 255)
            {
                field.Text = "255";
                field.SelectionStart = 3;
            }
            else if (field.Focused && field.Text.Length == 3 && field.SelectionStart == 3)
                MoveToField(Array.IndexOf(fields, field) + 1);
        }

        private void Field_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUpEvent?.Invoke(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            MoveToField(0);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int slot = ClientSize.Width / fields.Length;
            for (int i = 0; i < fields.Length; i++)
            {
                TextBox field = fields[i];
                field.Bounds = new Rectangle(i * slot + 1, (ClientSize.Height - field.Height) / 2,
                    slot - DotWidth, field.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int slot = ClientSize.Width / fields.Length;
            for (int i = 1; i < fields.Length; i++)
            {
                TextRenderer.DrawText(e.Graphics, ".", Font,
                    new Rectangle(i * slot - DotWidth + 1, 0, DotWidth, ClientSize.Height), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }
}
