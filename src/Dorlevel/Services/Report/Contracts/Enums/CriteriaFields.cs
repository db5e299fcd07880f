namespace Dorlevel.Services.Report.Contracts.Enums
{
    /// <summary>
    /// Values are implicit from zero, so inserting or reordering members renumbers them.
    /// </summary>
    public enum CriteriaFields
    {
        Name,
        FileName,
        DisplayName,
        Descrition,
        Tag,
        Content,
        Version
    }
}
