namespace ListColumns
{
    /// <summary>
    /// Identifies a column of the details view and the item value shown in it.
    /// </summary>
    public enum ColumnKeys
    {
        Name,
        FilePath,
        FileType,
        FileSize,
        DateModified,
        DateTaken,
        Dimensions,
        Resolution,
        GrpNo
    }
}
