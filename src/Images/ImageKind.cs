namespace Images
{
    /// <summary>
    /// Which image of an item is asked for.
    /// </summary>
    public enum ImageKind
    {
        Thumbnail
    }
}
