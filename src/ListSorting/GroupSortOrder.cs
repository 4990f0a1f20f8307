namespace ListSorting
{
    /// <summary>
    /// Order in which the groups of the results list follow each other, by group value.
    /// </summary>
    public enum GroupSortOrder
    {
        Ascending,
        Descending
    }
}
