/*
 * Builds a playlist item from each file argument, shows the adjustment dialog on them modally, and
 * on OK prints one line per item with its crop, view, rotation, colour, effect, depth, volume and
 * fade settings.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace VideoConVerterApp
{
    internal static class Program
    {
        /// <summary>
        /// Opens the adjustment dialog on the media files named, on the 3D tab with --3d, and
        /// prints its result and, on OK, each item's edited settings.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            bool is3D = false;
            var items = new List<PlayListItem>();
            foreach (string arg in args)
            {
                // The flag may come anywhere among the files and is not treated as a file name.
                if (arg == "--3d")
                {
                    is3D = true;
                    continue;
                }
                try
                {
                    items.Add(new PlayListItem(arg));
                }
                catch (Exception ex)
                {
                    // An unreadable file is reported and skipped, so the rest still open.
                    Console.WriteLine("Cannot read " + arg + ": " + ex.Message);
                }
            }
            // There is nothing to edit when no file could be read, so the usage line is shown
            // instead.
            if (items.Count == 0)
            {
                Console.WriteLine("Usage: VideoConVerterApp.exe [--3d] FILE...");
                return;
            }

            Application.EnableVisualStyles();
            DialogResult result = new AdjustmentForm().ShowDialog(items, is3D);
            Console.WriteLine(result);
            if (result != DialogResult.OK)
                return;
            foreach (PlayListItem item in items)
            {
                StructDLL.MediaItem info = item.ItemConfigInfo.MediaItemInfo;
                // Depth is the one int the 3D argument block holds; a zero pointer prints depth 0.
                int depth = info.PEffectArgs_3D == IntPtr.Zero ? 0 : Marshal.ReadInt32(info.PEffectArgs_3D);
                // The invariant culture fixes the volume's decimal point, so 0.5 prints as 0.5 in
                // any locale.
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                    "{0}: crop {1},{2},{3},{4} view {5} rotate {6} flip {7},{8} brightness {9} contrast {10} saturation {11} effect {12} 3d {13} depth {14} volume {15} fade {16},{17}",
                    info.FileName, info.CropX, info.CropY, info.CropW, info.CropH, info.ViewType, (int)info.RotateAngle, info.RotateFlip_X,
                    info.RotateFlip_Y, info.Brightness, info.Contrast, info.Satruation, info.EffectID, info.EffectID_3d, depth, info.Volume,
                    info.FadeIn_length, info.FadeOut_length));
            }
        }
    }
}
