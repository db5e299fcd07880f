using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums.NRLReport
{
    /// <summary>
    /// Maps each custom report type to the fully qualified name of its executer class. The
    /// spellings must match the real type names character for character, since no compile-time
    /// check links them. The class is not static, but every member is.
    /// </summary>
    public class HRCustomReportingType
    {
        private static Dictionary<HRCustomReportTypeEnum, String> _businessClasses;

        static HRCustomReportingType()
        {
            _businessClasses = new Dictionary<HRCustomReportTypeEnum, string>();
            _businessClasses.Add(HRCustomReportTypeEnum.EDUCATION_EVALUATION_REPORT, "Dorlevel.HR.NRL.CustomReports.EducationEvaluationReportExecuter");
            _businessClasses.Add(HRCustomReportTypeEnum.EDUCATION_PARTICIPANT_REPORT, "Dorlevel.HR.NRL.CustomReports.EducationPartipicantReportExecuter");
            _businessClasses.Add(HRCustomReportTypeEnum.EDUCATION_LISTOFPARTICIPANT_REPORT, "Dorlevel.HR.NRL.CustomReports.EducationLisOfPartipicantReportExecuter");
            _businessClasses.Add(HRCustomReportTypeEnum.ABSENTEE_REQUEST_REPORT, "Dorlevel.HR.NRL.CustomReports.AbsenteeRequestReportExecuter");
        }

        public static Dictionary<HRCustomReportTypeEnum, String> BusinessClasses
        {
            get
            {
                return _businessClasses;
            }
        }
    }
}
