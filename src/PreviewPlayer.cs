/*
 * Wraps the video engine's play, pause, resume and stop calls, tracking the player's state and
 * raising PlayStateChanged on each state set. While playing, a UI timer reads the engine position
 * and writes it, relative to the first segment's start, into PlayProgress.
 */
#region

using System;
using System.Windows.Forms;
using ProFile.Controls;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// Plays clips through the video engine into the preview panels and moves PlayProgress with
    /// the engine's position.
    /// </summary>
    public class PreviewPlayer
    {
        private VideoPlay.PlayerState _playState = VideoPlay.PlayerState.Default;
        private long _startPos;
        private readonly Timer _progressTimer = new Timer();

        public event EventHandler PlayStateChanged;

        public PreviewPlayer()
        {
            // 100 ms gives ten bar updates a second.
            _progressTimer.Interval = 100;
            _progressTimer.Tick += ProgressTimer_Tick;
        }

        public PlayProgressBar PlayProgress { get; set; }

        /// <summary>
        /// Every set raises PlayStateChanged.
        /// </summary>
        public VideoPlay.PlayerState PlayState
        {
            get { return _playState; }
            set
            {
                _playState = value;
                if (PlayStateChanged != null)
                    PlayStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Plays the segments, with output null for audio. Returns 0, or the engine's ResultCode
        /// when it cannot play them.
        /// </summary>
        public int StartPlay(StructDLL.MediaItem[] items, Panel original, Panel output)
        {
            int result = VideoEngine.Play(items, original.Handle, output == null ? IntPtr.Zero : output.Handle);
            // On a failed start the timer stays stopped and PlayState keeps its old value.
            if (result != 0)
                return result;
            // A clip starting at 5,000,000 microseconds shows 2,000,000 on the bar when the engine
            // is at 7,000,000.
            _startPos = items[0].MediaStartPos;
            _progressTimer.Start();
            PlayState = VideoPlay.PlayerState.IsPlaying;
            return 0;
        }

        public void PausePlay()
        {
            VideoEngine.Pause();
            PlayState = VideoPlay.PlayerState.IsPausing;
        }

        public void ResumePlay()
        {
            VideoEngine.Resume();
            PlayState = VideoPlay.PlayerState.IsPlaying;
        }

        public void StopPlay()
        {
            VideoEngine.Stop();
            // The timer stops before the bar is zeroed, so no later tick moves the bar off zero.
            _progressTimer.Stop();
            if (PlayProgress != null)
                PlayProgress.Value = 0;
            PlayState = VideoPlay.PlayerState.Default;
        }

        public void SetCrop(int x, int y, int width, int height)
        {
            VideoEngine.SetCrop(x, y, width, height);
        }

        public void SetPlayStyle(StructDLL.MediaItem style)
        {
            VideoEngine.SetPlayStyle(style);
        }

        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
            // The bar's Value setter clamps the difference into 0..MaxValue, so a position before
            // the start shows 0.
            PlayProgress.Value = VideoEngine.GetPosition() - _startPos;
        }
    }
}
