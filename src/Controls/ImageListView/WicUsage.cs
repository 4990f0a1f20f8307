namespace Controls.ImageListView
{
    /// <summary>
    /// Whether the list may load thumbnails through WIC (WPF). The program never does: thumbnails
    /// are the images it hands over, or are made with System.Drawing.
    /// </summary>
    public enum WicUsage
    {
        Never
    }
}
