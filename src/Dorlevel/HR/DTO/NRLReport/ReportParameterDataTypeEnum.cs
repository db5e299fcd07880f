namespace Dorlevel.HR.DTO.NRLReport
{
    /// <summary>
    /// Explicit values 0 to 4. Boolean is 0 and so is the default.
    /// </summary>
    public enum ReportParameterDataTypeEnum
    {
        Boolean = 0,
        DateTime = 1,
        Float = 2,
        Integer = 3,
        String = 4
    }
}
