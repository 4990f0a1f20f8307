/// <summary>
/// One group of a GroupBy: its key and the members that share it.
/// </summary>
[System.Serializable]
internal sealed class FileGroup<TKey, TGroup>
{
    private readonly TKey key;
    private readonly TGroup group;

    public FileGroup(TKey key, TGroup group)
    {
        this.key = key;
        this.group = group;
    }

    public TKey Key
    {
        get
        {
            return key;
        }
    }

    public TGroup Group
    {
        get
        {
            return group;
        }
    }
}
