/*
 * Draws a combo box's items by hand and frames its closed box: OnDrawItem paints each list entry,
 * and WndProc paints the frame over the normal painting of each WM_PAINT message.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VideoConVerterApp.CustContrls
{
    /// <summary>
    /// An owner-drawn combo box: each item's image before its text when ShowImage, the highlighted
    /// item on SelectedItemColor, and the closed box framed in HeaderBorderColor.
    /// </summary>
    public class NewCombobox : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        public NewCombobox()
        {
            // With fixed owner drawing, every item has one height and is painted by OnDrawItem.
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public bool ShowImage { get; set; }
        public Color HeaderBorderColor { get; set; }
        public Color SelectedItemColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, so there is nothing to paint.
            if (e.Index < 0)
                return;
            bool highlighted = (e.State & DrawItemState.Selected) != 0;
            using (var brush = new SolidBrush(highlighted ? SelectedItemColor : BackColor))
                e.Graphics.FillRectangle(brush, e.Bounds);
            Rectangle textBounds = e.Bounds;
            var item = Items[e.Index] as NewComboboxItem;
            if (ShowImage && item != null && item.Image != null)
            {
                // The image is drawn square, as wide as the item is high; with a 16-pixel item the
                // text then starts 18 pixels in.
                e.Graphics.DrawImage(item.Image, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                textBounds.X += e.Bounds.Height + 2;
                textBounds.Width -= e.Bounds.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, textBounds,
                highlighted ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void WndProc(ref Message m)
        {
            // The base paint runs first so the frame is drawn over it instead of being painted
            // over.
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT)
                return;
            using (Graphics graphics = Graphics.FromHwnd(Handle))
            using (var pen = new Pen(HeaderBorderColor))
                graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
