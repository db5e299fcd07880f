namespace Dorlevel.HR.DTO.NRLReport
{
    public enum ReportRenderTypeEnum
    {
        Html = 0,
        Pdf = 1,
        Word = 9,
        Excel = 10,
    }
}
