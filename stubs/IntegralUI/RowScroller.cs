// Stand-in for the commercial LidorSystems IntegralUI Lists library, written for this project.
// It holds only the members the ServerMask program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Lists
{
    // The row scrolling and drawing shared by ListView and TreeListView. Rows are scrolled one
    // whole row at a time; the scroll bar value is the index of the top visible row.
    internal sealed class RowScroller
    {
        public const int HeaderHeight = 20;
        public const int RowHeight = 18;

        private readonly Control owner;
        private readonly VScrollBar bar = new VScrollBar();

        public RowScroller(Control owner)
        {
            this.owner = owner;
            bar.Visible = false;
            bar.SmallChange = 1;
            bar.ValueChanged += delegate { owner.Invalidate(); };
            owner.Controls.Add(bar);
        }

        public int TopIndex => bar.Visible ? bar.Value : 0;

        // The width left for rows inside the border and beside the scroll bar.
        public int RowsWidth => owner.ClientSize.Width - 2 - (bar.Visible ? bar.Width : 0);

        public int VisibleRows(int rowsTop)
        {
            return Math.Max(1, (owner.ClientSize.Height - rowsTop - 1) / RowHeight);
        }

        // The row index under client y, or -1 above the rows; may be past the last row.
        public int RowAt(int y, int rowsTop)
        {
            return y < rowsTop || y >= owner.ClientSize.Height ? -1 : TopIndex + (y - rowsTop) / RowHeight;
        }

        public void Update(int rowCount, int rowsTop)
        {
            Size client = owner.ClientSize;
            int visible = VisibleRows(rowsTop);
            bar.Bounds = new Rectangle(client.Width - 1 - bar.Width, 1, bar.Width, Math.Max(0, client.Height - 2));
            if (rowCount > visible)
            {
                bar.Maximum = rowCount - 1;
                bar.LargeChange = visible;
                bar.Value = Math.Min(bar.Value, rowCount - visible);
                bar.Visible = true;
            }
            else
            {
                bar.Visible = false;
                bar.Value = 0;
            }
        }

        public void Wheel(int delta, int rowsTop)
        {
            if (bar.Visible)
            {
                int last = bar.Maximum + 1 - VisibleRows(rowsTop);
                bar.Value = Math.Max(0, Math.Min(last, bar.Value - delta / 120 * 3));
            }
        }

        // Clips to the inside of the border and fills the header background when there is one.
        public void BeginPaint(Graphics g, bool header)
        {
            g.SetClip(new Rectangle(1, 1, RowsWidth, owner.ClientSize.Height - 2));
            if (header)
            {
                g.FillRectangle(SystemBrushes.Control, 1, 1, RowsWidth, HeaderHeight - 1);
                g.DrawLine(SystemPens.ControlDark, 1, HeaderHeight, RowsWidth, HeaderHeight);
            }
        }

        public void EndPaint(Graphics g)
        {
            g.ResetClip();
            ControlPaint.DrawBorder(g, owner.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public static void DrawText(Graphics g, string text, Font font, Rectangle bounds, Color color)
        {
            bounds.Inflate(-3, 0);
            TextRenderer.DrawText(g, text, font, bounds, color, TextFormatFlags.Left |
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis |
                TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping);
        }
    }
}
