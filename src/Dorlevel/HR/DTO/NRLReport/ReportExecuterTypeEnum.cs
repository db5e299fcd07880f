/*
 * Names the ways a report can be executed, numbered from 0 to 5.
 */
namespace Dorlevel.HR.DTO.NRLReport
{
    public enum ReportExecuterTypeEnum
    {
        Microsoft = 0,
        Fyi = 1,
        Local = 2,
        NActiveDirect = 3,
        Slicer = 4,
        HrSqlConnection = 5,
    }
}
