namespace Dorlevel.HR.Lib.Helpers.Printing
{
    /// <summary>
    /// PDF is 0, so an unset value means PDF.
    /// </summary>
    public enum PrintingContentTypeEnum: int
    {
        PDF = 0,
        XLS = 1,
        XLSX = 2,
        Html40 = 3,
        Doc = 4,
        DocX = 5,
        XPS = 6,
        CSV = 7
    }
}
