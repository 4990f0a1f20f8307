namespace ImageThumbnails
{
    /// <summary>
    /// How ThumbnailLoader scales an embedded thumbnail or preview: always, or only when the
    /// source is not already within the wanted size.
    /// </summary>
    public enum ScaleMode
    {
        Always,
        TwoTimesOrTenTimesDiffs
    }
}
