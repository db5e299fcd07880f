/*
 * Picks a report's output format; numbers jump from Pdf (1) to Word (9).
 */
namespace Dorlevel.HR.DTO.NRLReport
{
    public enum ReportRenderTypeEnum
    {
        Html = 0,
        Pdf = 1,
        Word = 9,
        Excel = 10,
        File = 11,
        Direct = 12,
    }
}
