namespace Dorlevel.HR.DTO.NRLReport
{
    public enum ReportExecuterTypeEnum
    {
        Microsoft = 0,
        Fyi = 1,
    }
}
