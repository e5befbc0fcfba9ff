#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VideoConVerterApp.CustContrls
{
    /// <summary>
    /// The playlist of the converter's main window; here only its default thumbnails, which are
    /// blank placeholders.
    /// </summary>
    public class PlayListView : Control
    {
        public static readonly Image ListItemsThumbnailVideo = CreateBlankThumbnail(Color.DimGray);
        public static readonly Image ListItemsThumbnailAudio = CreateBlankThumbnail(Color.SteelBlue);

        private static Image CreateBlankThumbnail(Color color)
        {
            var image = new Bitmap(64, 64);
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.Clear(color);
            return image;
        }
    }
}
