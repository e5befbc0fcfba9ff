#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace ProFile.Controls
{
    /// <summary>
    /// A strip of thumbnails that scrolls when they do not fit. A click selects one, and the
    /// selected one is framed.
    /// </summary>
    public class ImagePreviewList : Panel
    {
        private readonly List<Image> _images = new List<Image>();
        private int _selectedIndex = -1;
        private Size _elementImgSize;
        private int _elementSpacing;

        public event EventHandler SelectedChanged;

        public ImagePreviewList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
        }

        #region 属性

        // Deleting thumbnails is not offered while this is false.
        public bool CanDelete { get; set; }
        // A colour name or #RRGGBB for the frame of the selected thumbnail; null for the default.
        public string PictureBoxBorderColorStr { get; set; }

        // 0,0 makes square thumbnails as high as the strip.
        public Size ElementImgSize
        {
            get { return _elementImgSize; }
            set
            {
                _elementImgSize = value;
                UpdateScrollSize();
            }
        }

        public int ElementSpacing
        {
            get { return _elementSpacing; }
            set
            {
                _elementSpacing = value;
                UpdateScrollSize();
            }
        }

        /// <summary>
        /// -1 for none. Setting a new value raises SelectedChanged.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value == _selectedIndex)
                    return;
                _selectedIndex = value;
                Invalidate();
                if (SelectedChanged != null)
                    SelectedChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 图片

        /// <summary>
        /// Adds a copy of the picture in the file, which leaves the file unlocked.
        /// </summary>
        public void AddImage(string path)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
                AddImage(new Bitmap(image));
        }

        public void AddImage(Image image)
        {
            lock (_images)
                _images.Add(image);
            UpdateScrollSize();
        }

        /// <summary>
        /// Drops every thumbnail. It may run on a worker thread: it only empties the list and
        /// leaves repainting to the control's own thread.
        /// </summary>
        public void Clear()
        {
            lock (_images)
                _images.Clear();
            _selectedIndex = -1;
            if (!InvokeRequired)
                UpdateScrollSize();
        }

        #endregion

        #region 布局和绘制

        private Size ElementSize
        {
            get { return _elementImgSize.IsEmpty ? new Size(ClientSize.Height, ClientSize.Height) : _elementImgSize; }
        }

        private void UpdateScrollSize()
        {
            AutoScrollMinSize = new Size(_images.Count * (ElementSize.Width + _elementSpacing), 0);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int index = (e.X - AutoScrollPosition.X) / (ElementSize.Width + _elementSpacing);
            if (e.Button == MouseButtons.Left && index < _images.Count)
                SelectedIndex = index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size size = ElementSize;
            Color border = PictureBoxBorderColorStr == null ? SystemColors.Highlight : ColorTranslator.FromHtml(PictureBoxBorderColorStr);
            lock (_images)
            {
                for (int i = 0; i < _images.Count; i++)
                {
                    var bounds = new Rectangle(AutoScrollPosition.X + i * (size.Width + _elementSpacing), 0, size.Width, size.Height);
                    e.Graphics.DrawImage(_images[i], bounds);
                    if (i == _selectedIndex)
                        using (var pen = new Pen(border, 2))
                            e.Graphics.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
                }
            }
        }

        #endregion
    }
}
