/*
 * Draws a button from images picked by mouse state and the BtnState flag, or, when the picked
 * image is null, a flat system-colored face with a border and a centered caption. The mouse and
 * enabled overrides only update the _mouseOn and _mouseDown flags and invalidate. OnPaint reads
 * those flags together with Enabled, Selected and BtnState to choose what to draw. When ShowIcon
 * is on, ButtonIcon is drawn centered over either result.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ProFile.Controls
{
    /// <summary>
    /// An image button: a Mou* image for each mouse state, the *B twins while BtnState is false.
    /// Without an image for the state it draws a plain face and its caption.
    /// </summary>
    public class XuImageButton : Control
    {
        /// <summary>
        /// Starts true, so the plain Mou* images are used until BtnState is set false, which
        /// switches to the *B set.
        /// </summary>
        private bool _btnState = true;
        private bool _selected;
        private bool _mouseOn;
        private bool _mouseDown;
        private string _caption;
        private string _setTip = "";
        private ToolTip _toolTip = new ToolTip();

        public XuImageButton()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw the whole
            // face without erase flicker. ResizeRedraw repaints the stretched image on resize, and
            // SupportsTransparentBackColor allows a transparent BackColor.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ShowCaption = true;
        }

        #region 属性

        public Image MouNormal { get; set; }
        public Image MouMouseOn { get; set; }
        public Image MouMouseDown { get; set; }
        public Image MouDisabled { get; set; }
        public Image MouNormalB { get; set; }
        public Image MouMouseOnB { get; set; }
        public Image MouMouseDownB { get; set; }
        public Image MouDisabledB { get; set; }
        public Image ButtonIcon { get; set; }
        public Image SelectedImage { get; set; }
        public bool ShowIcon { get; set; }
        public bool ShowCaption { get; set; }
        // True makes a toggle: a click flips BtnState before the Click handlers run.
        public bool BtnType { get; set; }
        // Whether SetTip is shown as a tooltip.
        public bool LabHint { get; set; }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                Invalidate();
            }
        }

        public bool BtnState
        {
            get { return _btnState; }
            set
            {
                _btnState = value;
                Invalidate();
            }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                Invalidate();
            }
        }

        public string SetTip
        {
            get { return _setTip; }
            set
            {
                _setTip = value;
                // LabHint is read only here, so it must be set before SetTip. With LabHint false
                // the tooltip is given null, and changing LabHint later has no effect until SetTip
                // is assigned again.
                _toolTip.SetToolTip(this, LabHint ? value : null);
            }
        }

        #endregion

        #region 鼠标和绘制

        protected override void OnClick(EventArgs e)
        {
            // The flip comes before base.OnClick raises Click, so handlers already read the new
            // state.
            if (BtnType)
                BtnState = !BtnState;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _mouseOn = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseOn = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button counts as a press, and any other button clears the flag, so a
            // right press neither darkens the face nor picks the pressed image.
            _mouseDown = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image;
            // The checks run in this order: disabled, selected, pressed, hover, normal.
            // SelectedImage has no *B twin and is ignored while disabled, and when Selected is set
            // but SelectedImage is null the mouse states decide. Example: enabled, BtnState false
            // and the left button held gives MouMouseDownB.
            if (!Enabled)
                image = BtnState ? MouDisabled : MouDisabledB;
            else if (Selected && SelectedImage != null)
                image = SelectedImage;
            else if (_mouseDown)
                image = BtnState ? MouMouseDown : MouMouseDownB;
            else if (_mouseOn)
                image = BtnState ? MouMouseOn : MouMouseOnB;
            else
                image = BtnState ? MouNormal : MouNormalB;

            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
            }
            else
            {
                // A plain face: pressed, selected or a toggle that is on looks darker.
                Color face = SystemColors.Control;
                // BtnState darkens the face only when BtnType is set, so a plain button with
                // BtnState true looks like an idle one.
                if (Selected || _mouseDown || (BtnType && BtnState))
                    face = SystemColors.ControlDark;
                else if (_mouseOn)
                    face = SystemColors.ControlLight;
                using (var brush = new SolidBrush(face))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, ButtonBorderStyle.Solid);
                if (ShowCaption && !string.IsNullOrEmpty(Caption))
                    TextRenderer.DrawText(e.Graphics, Caption, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            // The icon keeps its own size. Integer halving puts a 15-wide icon at x 7 on a 30-wide
            // control, and an icon wider than the control gets a negative offset and is clipped.
            if (ShowIcon && ButtonIcon != null)
                e.Graphics.DrawImage(ButtonIcon, (Width - ButtonIcon.Width) / 2, (Height - ButtonIcon.Height) / 2);
        }

        #endregion
    }
}
