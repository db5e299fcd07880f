/*
 * Identifies which custom report is meant, using fixed numeric codes 1 to 5.
 */
namespace Dorlevel.HR.DTO.Enums.NRLReport
{
    public enum HRCustomReportTypeEnum
    {
        EDUCATION_EVALUATION_REPORT = 1,
        EDUCATION_PARTICIPANT_REPORT = 2,
        EDUCATION_LISTOFPARTICIPANT_REPORT = 3,
        ABSENTEE_REQUEST_REPORT = 4,
        EmployeeCustomReport = 5
    }
}
