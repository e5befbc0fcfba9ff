// Stand-in for the native video engine, a renderer that is not rebuilt here. It decodes
// nothing: a clock runs over the segments, from the first one's start to the last one's end, and
// at the end it posts message 2026 to the form that holds the panels. It paints the original
// panel with the frame outline and the crop, and the output panel, on each tick of the clock, with
// a line naming the style it was given and the depth in its 3D block. A rectangle dragged on the
// original panel becomes the crop, in frame pixels, posted as message 2027 (wParam = X << 16 | Y,
// lParam = W << 16 | H).

#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace VideoConVerterApp
{
    internal static class VideoEngine
    {
        private const int MSG_RENDER_END = 2026;
        private const int MSG_CROP_CHANGE = 2027;

        private static readonly Stopwatch _clock = new Stopwatch();
        private static Timer _endTimer;
        private static Control _original;
        private static Control _output;
        private static StructDLL.MediaItem _style;
        private static long _startPos;
        private static long _endPos;
        private static Point _dragStart;
        private static Rectangle _dragRect;

        #region 播放

        /// <summary>
        /// Plays the segments into the panels whose handles are given; output is zero for audio.
        /// </summary>
        public static int Play(StructDLL.MediaItem[] items, IntPtr original, IntPtr output)
        {
            Stop();
            foreach (StructDLL.MediaItem item in items)
            {
                if (!File.Exists(item.FileName))
                    return (int)StructDLL.ResultCode.FileNotFound;
            }
            _style = items[0];
            _startPos = items[0].MediaStartPos;
            _endPos = items[items.Length - 1].MediaEndPos;
            _original = Control.FromHandle(original);
            _original.Paint += Original_Paint;
            _original.MouseDown += Original_MouseDown;
            _original.MouseMove += Original_MouseMove;
            _original.MouseUp += Original_MouseUp;
            _output = output == IntPtr.Zero ? null : Control.FromHandle(output);
            if (_output != null)
                _output.Paint += Output_Paint;
            Repaint();
            _endTimer = new Timer();
            _endTimer.Interval = 50;
            _endTimer.Tick += EndTimer_Tick;
            _endTimer.Start();
            _clock.Restart();
            return 0;
        }

        public static void Pause()
        {
            _clock.Stop();
        }

        public static void Resume()
        {
            _clock.Start();
        }

        public static void Stop()
        {
            _clock.Reset();
            if (_endTimer != null)
                _endTimer.Dispose();
            _endTimer = null;
            if (_original != null)
            {
                _original.Paint -= Original_Paint;
                _original.MouseDown -= Original_MouseDown;
                _original.MouseMove -= Original_MouseMove;
                _original.MouseUp -= Original_MouseUp;
                _original.Invalidate();
            }
            if (_output != null)
            {
                _output.Paint -= Output_Paint;
                _output.Invalidate();
            }
            _original = _output = null;
        }

        /// <summary>
        /// The position in microseconds.
        /// </summary>
        public static long GetPosition()
        {
            return Math.Min(_startPos + _clock.Elapsed.Ticks / 10, _endPos);
        }

        public static void SetCrop(int x, int y, int width, int height)
        {
            _style.CropX = x;
            _style.CropY = y;
            _style.CropW = width;
            _style.CropH = height;
            Repaint();
        }

        public static void SetPlayStyle(StructDLL.MediaItem style)
        {
            _style = style;
            Repaint();
        }

        private static void EndTimer_Tick(object sender, EventArgs e)
        {
            // Redraws the output each tick, as a renderer draws each frame, so the depth block is read again
            if (_output != null)
                _output.Invalidate();
            if (GetPosition() < _endPos)
                return;
            _endTimer.Stop();
            Post(MSG_RENDER_END, 0, 0);
        }

        /// <summary>
        /// Posts a message to the form that holds the original panel, as the engine does.
        /// </summary>
        private static void Post(int msg, int wParam, int lParam)
        {
            Form form = _original.FindForm();
            form.BeginInvoke((MethodInvoker)delegate
            {
                Message m = Message.Create(form.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
                form.WindowTarget.OnMessage(ref m);
            });
        }

        #endregion

        #region 绘制和剪切

        private static void Repaint()
        {
            if (_original != null)
                _original.Invalidate();
            if (_output != null)
                _output.Invalidate();
        }

        /// <summary>
        /// The frame fitted into the original panel, keeping its aspect; empty for audio.
        /// </summary>
        private static Rectangle FrameBounds()
        {
            if (_style.Info.m_Width <= 0 || _style.Info.m_Height <= 0)
                return Rectangle.Empty;
            Size panel = _original.ClientSize;
            float scale = Math.Min(panel.Width / (float)_style.Info.m_Width, panel.Height / (float)_style.Info.m_Height);
            int width = (int)(_style.Info.m_Width * scale);
            int height = (int)(_style.Info.m_Height * scale);
            return new Rectangle((panel.Width - width) / 2, (panel.Height - height) / 2, width, height);
        }

        private static void Original_Paint(object sender, PaintEventArgs e)
        {
            Rectangle frame = FrameBounds();
            if (frame.IsEmpty)
                return;
            float scale = frame.Width / (float)_style.Info.m_Width;
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            e.Graphics.DrawRectangle(Pens.Red, frame.X + _style.CropX * scale, frame.Y + _style.CropY * scale,
                _style.CropW * scale - 1, _style.CropH * scale - 1);
            if (!_dragRect.IsEmpty)
                e.Graphics.DrawRectangle(Pens.Yellow, _dragRect);
        }

        private static void Output_Paint(object sender, PaintEventArgs e)
        {
            int depth = _style.PEffectArgs_3D == IntPtr.Zero ? 0 : Marshal.ReadInt32(_style.PEffectArgs_3D);
            string text = string.Format("Crop {0},{1} {2}x{3} {4} | Rotate {5} | Flip {6}/{7} | {8} | Brightness {9} Contrast {10} Saturation {11} | 3D {12} {13} | Volume {14}%",
                _style.CropX, _style.CropY, _style.CropW, _style.CropH, _style.ViewType, (int)_style.RotateAngle, _style.RotateFlip_X,
                _style.RotateFlip_Y, _style.EffectID, _style.Brightness, _style.Contrast, _style.Satruation, _style.EffectID_3d, depth,
                (int)(_style.Volume * 100));
            TextRenderer.DrawText(e.Graphics, text, _output.Font, _output.ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
        }

        private static void Original_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _dragStart = e.Location;
        }

        private static void Original_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            _dragRect = Rectangle.FromLTRB(Math.Min(_dragStart.X, e.X), Math.Min(_dragStart.Y, e.Y),
                Math.Max(_dragStart.X, e.X), Math.Max(_dragStart.Y, e.Y));
            _original.Invalidate();
        }

        /// <summary>
        /// The dragged rectangle, within the frame, becomes the crop in frame pixels.
        /// </summary>
        private static void Original_MouseUp(object sender, MouseEventArgs e)
        {
            Rectangle frame = FrameBounds();
            Rectangle drag = Rectangle.Intersect(_dragRect, frame);
            _dragRect = Rectangle.Empty;
            _original.Invalidate();
            if (drag.Width <= 0 || drag.Height <= 0)
                return;
            float scale = frame.Width / (float)_style.Info.m_Width;
            int x = (int)((drag.X - frame.X) / scale);
            int y = (int)((drag.Y - frame.Y) / scale);
            int width = (int)(drag.Width / scale);
            int height = (int)(drag.Height / scale);
            Post(MSG_CROP_CHANGE, x << 16 | y, width << 16 | height);
        }

        #endregion
    }
}
