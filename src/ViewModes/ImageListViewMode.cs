namespace ViewModes
{
    /// <summary>
    /// How the results list lays out its items: rows of thumbnail tiles, or one row per item under
    /// column headers.
    /// </summary>
    public enum ImageListViewMode
    {
        Thumbnails,
        Details
    }
}
