#region

using System;
using System.IO;
using System.Linq;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// The program's one preview player and the helpers around it.
    /// </summary>
    public static class VideoPlay
    {
        private static readonly string[] _videoExtensions =
        {
            ".3gp", ".asf", ".avi", ".flv", ".m2ts", ".m4v", ".mkv", ".mov", ".mp4", ".mpeg", ".mpg", ".mts", ".ogv", ".rm",
            ".rmvb", ".ts", ".vob", ".webm", ".wmv"
        };

        public enum PlayerState
        {
            Default,
            IsPlaying,
            IsPausing,
            Finished
        }

        public static PreviewPlayer VideoPlayer { get; private set; }

        static VideoPlay()
        {
            VideoPlayer = new PreviewPlayer();
        }

        /// <summary>
        /// Stops the player and hands out a fresh one in the Default state, with no bar and no
        /// listeners of its last user.
        /// </summary>
        public static void ResetPlayer()
        {
            VideoPlayer.StopPlay();
            VideoPlayer = new PreviewPlayer();
        }

        public static bool IsVideo(string fileName)
        {
            return _videoExtensions.Contains(Path.GetExtension(fileName).ToLowerInvariant());
        }

        /// <summary>
        /// The segments of the item to play: here its one clip.
        /// </summary>
        public static StructDLL.MediaItem[] GetMediaItemInfoByListItem(PlayListItem item)
        {
            return new[] { item.ItemConfigInfo.MediaItemInfo };
        }

        public static string FormatTime(long microseconds)
        {
            TimeSpan time = TimeSpan.FromTicks(microseconds * 10);
            return string.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
    }
}
