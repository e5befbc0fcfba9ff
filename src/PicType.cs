namespace ShowMessage
{
    /// <summary>
    /// The picture a message box shows.
    /// </summary>
    public enum PicType
    {
        none,
        error,
        warning,
        information,
        question
    }
}
