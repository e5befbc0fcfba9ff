namespace VideoConVerterApp
{
    /// <summary>
    /// The settings a playlist item is converted with.
    /// </summary>
    public class ItemConfigInfo
    {
        public StructDLL.MediaItem MediaItemInfo { get; set; }
    }
}
