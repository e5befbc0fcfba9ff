#region

using System;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// The video engine's structures and codes.
    /// </summary>
    public static class StructDLL
    {
        /// <summary>
        /// Where the depth track starts, in tenths of the track. The track shows (depth + 20) * 10,
        /// so it starts at 200, depth 0.
        /// </summary>
        public const int DefaultDepthValue = 20;

        public enum ViewTypes
        {
            Original,
            Full,
            _16__9,
            _4__3
        }

        public enum Effects
        {
            No_Effect,
            Gray,
            Emboss,
            Old_film
        }

        public enum Effects_3D
        {
            Turn_off_3D_Effect,
            Red_Cyan,
            Green_Magenta,
            Amber_Blue
        }

        public enum RotateAngles
        {
            ROTATE_ANGLE_0 = 0,
            ROTATE_ANGLE_90 = 90,
            ROTATE_ANGLE_180 = 180,
            ROTATE_ANGLE_270 = 270
        }

        public enum ResultCode
        {
            Success = 0,
            FileNotFound
        }

        public struct MediaInfo
        {
            public int m_Width;
            public int m_Height;
        }

        /// <summary>
        /// One clip and its edits. These are properties, since the form sets them by name through
        /// reflection. Positions are in microseconds.
        /// </summary>
        public struct MediaItem
        {
            public string FileName { get; set; }
            public MediaInfo Info { get; set; }
            public long MediaStartPos { get; set; }
            public long MediaEndPos { get; set; }
            // 0 for video, 1 for audio only.
            public int VideoDisable { get; set; }
            public int CropX { get; set; }
            public int CropY { get; set; }
            public int CropW { get; set; }
            public int CropH { get; set; }
            public ViewTypes ViewType { get; set; }
            public Effects EffectID { get; set; }
            public Effects_3D EffectID_3d { get; set; }
            // One int, the 3D depth, from Marshal.AllocHGlobal.
            public IntPtr PEffectArgs_3D { get; set; }
            // -200..200, 0 is neutral.
            public int Brightness { get; set; }
            public int Contrast { get; set; }
            public int Satruation { get; set; }
            public RotateAngles RotateAngle { get; set; }
            public int RotateFlip_X { get; set; }
            public int RotateFlip_Y { get; set; }
            // 1 is 100%.
            public float Volume { get; set; }
            // Whole seconds.
            public int FadeIn_length { get; set; }
            public int FadeOut_length { get; set; }
        }

        /// <summary>
        /// The text a user reads for a failure. Success has none.
        /// </summary>
        public static string GetErrorString(ResultCode code)
        {
            switch (code)
            {
                case ResultCode.FileNotFound:
                    return "The media file cannot be found.";
                default:
                    return string.Empty;
            }
        }
    }
}
