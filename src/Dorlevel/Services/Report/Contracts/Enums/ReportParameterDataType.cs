namespace Dorlevel.Services.Report.Contracts.Enums
{
    /// <summary>
    /// Members are in alphabetical order with implicit values, so adding one renumbers every member
    /// after it.
    /// </summary>
    public enum ReportParameterDataType
    {
        Boolean,
        DateTime,
        Float,
        Integer,
        String
    }
}
