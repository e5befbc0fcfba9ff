/*
 * Draws a horizontal slider and turns mouse clicks and drags into values. Value is held between 0
 * and MaxValue, and each change of value, max, offset, width, size or thumb rectangle goes through
 * UpdateValueBtn, which recomputes where the thumb sits; OnPaint then fills the track up to the
 * thumb's centre. A left press starts a drag that moves the value, and mouse up ends it, raising
 * ValueChanged once when the changes were held back.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ProFile.Controls
{
    /// <summary>
    /// A slider: a track ProgressWidth long from ElementOffset_X, filled up to Value, and a thumb,
    /// ValueBtnRectangle, centred on the value.
    /// </summary>
    public class PlayProgressBar : Control
    {
        private long _maxValue = 100;
        private long _value;
        /// <summary>
        /// Only the thumb's width and height are kept from a set rectangle; X and Y are recomputed
        /// from the value and the control's height.
        /// </summary>
        private Rectangle _valueBtnRectangle = new Rectangle(0, 0, 13, 13);
        private int _elementOffsetX;
        private int _progressWidth = 100;
        private bool _mouseOn;
        /// <summary>
        /// True from a left press on a bar that accepts mouse changes until the next mouse up;
        /// while true the thumb stays shown and the pressed image is chosen.
        /// </summary>
        private bool _dragging;

        public event EventHandler ValueChanged;

        public PlayProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ProgressHeight = 2;
        }

        #region 属性

        public Image ProgressBackImage { get; set; }
        public Image ForeImage { get; set; }
        public Image ValueBtnImage { get; set; }
        public Image ValueImageBtnDefault { get; set; }
        public Image ValueImageBtnOn { get; set; }
        public Image ValueImageBtnDown { get; set; }
        public Image ValueImageBtnDisabled { get; set; }
        public Color ValueBtnColor { get; set; }
        public int ProgressHeight { get; set; }
        // The thumb is drawn even when the mouse is not over the bar.
        public bool AlwayShowProgressBtn { get; set; }
        // A click or drag sets Value.
        public bool CanChangeProgressByMouse { get; set; }
        // ValueChanged is raised while dragging, else once on release.
        public bool AlwayChangeValue { get; set; }

        public int ElementOffset_X
        {
            get { return _elementOffsetX; }
            set
            {
                _elementOffsetX = value;
                UpdateValueBtn();
            }
        }

        public int ProgressWidth
        {
            get { return _progressWidth; }
            set
            {
                _progressWidth = value;
                UpdateValueBtn();
            }
        }

        public long MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // Lowering the max below the current value goes through the Value setter, so the
                // value is clamped and ValueChanged is raised.
                if (_value > value)
                    Value = value;
                UpdateValueBtn();
            }
        }

        /// <summary>
        /// Held within 0..MaxValue; ValueChanged is raised when it changes.
        /// </summary>
        public long Value
        {
            get { return _value; }
            set
            {
                // With MaxValue 100, setting 150 stores 100 and setting -5 stores 0; if the
                // clamped value equals the old one, nothing is redrawn or raised.
                long newValue = Math.Max(0, Math.Min(value, _maxValue));
                if (newValue == _value)
                    return;
                _value = newValue;
                UpdateValueBtn();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The thumb. Its size is set here; it moves with the value.
        /// </summary>
        public Rectangle ValueBtnRectangle
        {
            get { return _valueBtnRectangle; }
            set
            {
                _valueBtnRectangle = value;
                UpdateValueBtn();
            }
        }

        #endregion

        #region 鼠标和绘制

        private void UpdateValueBtn()
        {
            // Multiplying before dividing keeps precision: offset 10, width 200, value 25 and max
            // 100 give 10 + 5000 / 100 = 60, and a 13-wide thumb then gets X = 54. A max of 0
            // parks the thumb at the track start instead of dividing by zero.
            long x = _maxValue > 0 ? _elementOffsetX + _progressWidth * _value / _maxValue : _elementOffsetX;
            _valueBtnRectangle.X = (int)x - _valueBtnRectangle.Width / 2;
            _valueBtnRectangle.Y = (Height - _valueBtnRectangle.Height) / 2;
            Invalidate();
        }

        private void SetValueByMouse(int x, bool raise)
        {
            // This inverts UpdateValueBtn: with offset 10, width 200 and max 100, a click at x =
            // 110 gives 100 * 100 / 200 = 50. Clicks left of the track give negative values, which
            // clamping turns into 0.
            long value = _progressWidth > 0 ? (x - _elementOffsetX) * _maxValue / _progressWidth : 0;
            if (raise)
            {
                Value = value;
                return;
            }
            // While dragging without AlwayChangeValue, only the thumb follows the mouse.
            _value = Math.Max(0, Math.Min(value, _maxValue));
            UpdateValueBtn();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!CanChangeProgressByMouse || e.Button != MouseButtons.Left)
                return;
            _dragging = true;
            SetValueByMouse(e.X, AlwayChangeValue);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                SetValueByMouse(e.X, AlwayChangeValue);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragging)
                return;
            _dragging = false;
            // With AlwayChangeValue the event already fired on each move, so only the held-back
            // path reports the final value here.
            if (!AlwayChangeValue && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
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

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The thumb's vertical position depends on Height, so it must be recomputed on every
            // resize.
            UpdateValueBtn();
            base.OnSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var track = new Rectangle(_elementOffsetX, (Height - ProgressHeight) / 2, _progressWidth, ProgressHeight);
            // The filled part ends at the thumb's centre, which is the value's x position, so
            // track and thumb stay in step.
            var done = new Rectangle(track.X, track.Y, _valueBtnRectangle.X + _valueBtnRectangle.Width / 2 - track.X, track.Height);
            if (ProgressBackImage != null)
                e.Graphics.DrawImage(ProgressBackImage, track);
            else
                using (var brush = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(brush, track);
            if (ForeImage != null)
                e.Graphics.DrawImage(ForeImage, done);
            else
                using (var brush = new SolidBrush(ForeColor))
                    e.Graphics.FillRectangle(brush, done);

            if (!AlwayShowProgressBtn && !_mouseOn && !_dragging)
                return;
            Image thumb = ValueImageBtnDefault;
            // Disabled wins over dragging, dragging over hover, and hover over the default image;
            // a missing state image falls back to ValueBtnImage and then to a drawn ellipse.
            if (!Enabled)
                thumb = ValueImageBtnDisabled;
            else if (_dragging)
                thumb = ValueImageBtnDown;
            else if (_mouseOn)
                thumb = ValueImageBtnOn;
            thumb = thumb ?? ValueBtnImage;
            if (thumb != null)
                e.Graphics.DrawImage(thumb, _valueBtnRectangle);
            else
                using (var brush = new SolidBrush(Enabled ? ValueBtnColor : SystemColors.GrayText))
                    e.Graphics.FillEllipse(brush, _valueBtnRectangle);
        }

        #endregion
    }
}
