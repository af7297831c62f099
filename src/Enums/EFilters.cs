namespace JalmeRel.Enums
{
    /// <summary>
    /// Row ids of the filters in dbo.ContactPersonFilter.
    /// </summary>
    public enum EFilters
    {
        DoNotUse = 1
    }
}
