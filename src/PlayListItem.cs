#region

using System.IO;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// One media file of the playlist and its settings.
    /// </summary>
    public class PlayListItem
    {
        public bool Visible { get; set; }
        public bool Selected { get; set; }
        public string ThumbnailImagePath { get; set; }
        public string VideoOutName { get; set; }
        public ItemConfigInfo ItemConfigInfo { get; set; }

        /// <summary>
        /// Size, duration and whether the file has video are read with TagLibSharp. The crop is
        /// the whole frame, the volume 100% and every other setting neutral.
        /// </summary>
        public PlayListItem(string fileName)
        {
            var info = new StructDLL.MediaItem();
            using (TagLib.File file = TagLib.File.Create(fileName))
            {
                info.Info = new StructDLL.MediaInfo { m_Width = file.Properties.VideoWidth, m_Height = file.Properties.VideoHeight };
                info.MediaEndPos = file.Properties.Duration.Ticks / 10;
                info.VideoDisable = (file.Properties.MediaTypes & TagLib.MediaTypes.Video) == 0 ? 1 : 0;
            }
            info.FileName = fileName;
            info.CropW = info.Info.m_Width;
            info.CropH = info.Info.m_Height;
            info.Volume = 1f;
            info.EffectID = StructDLL.Effects.No_Effect;
            info.EffectID_3d = StructDLL.Effects_3D.Turn_off_3D_Effect;
            info.ViewType = StructDLL.ViewTypes.Original;
            info.RotateAngle = StructDLL.RotateAngles.ROTATE_ANGLE_0;
            ItemConfigInfo = new ItemConfigInfo { MediaItemInfo = info };
            VideoOutName = Path.GetFileName(fileName);
            ThumbnailImagePath = string.Empty;
            Visible = true;
        }
    }
}
