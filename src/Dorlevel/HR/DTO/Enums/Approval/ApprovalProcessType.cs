/*
 * Maps approval process types to fully qualified business class names, held as strings, in a table
 * built once when the class is first used and read through one property. A type not added in the
 * constructor has no entry.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public static class ApprovalProcessType
    {
        /// <summary>
        /// Shared by every caller: the property hands out this same dictionary instance, so changes
        /// made through it are seen by all later readers.
        /// </summary>
        private static Dictionary<ApprovalProcessTypeEnum, String> _businessClasses;

        static ApprovalProcessType()
        {
            _businessClasses = new Dictionary<ApprovalProcessTypeEnum, string>();
            // Add throws on a duplicate key, so listing one enum value twice makes the static
            // constructor fail and leaves the type unusable.
            _businessClasses.Add(ApprovalProcessTypeEnum.ABS_REQ, "Dorlevel.HR.Business.Approval.AbsenceReqProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.ABS_USG, "Dorlevel.HR.Business.Approval.AbsenceUsageProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.PER_REQ, "Dorlevel.HR.Business.Approval.PerReqProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.PERF_APP, "Dorlevel.HR.Business.Approval.PerformanceApprovalProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.EDU_REQ, "Dorlevel.HR.Business.Approval.EducationRequestApprovalProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.DEB_REQ, "Dorlevel.HR.Business.Approval.DeptApprovalProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.ADV_REQ, "Dorlevel.HR.Business.Approval.AdvanceApprovalProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.TrialPeriodFirst, "Dorlevel.HR.Business.Approval.TrialPeriodFirstProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.TrialPeriodSecond, "Dorlevel.HR.Business.Approval.TrialPeriodSecondProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.EducationPlanRequest, "Dorlevel.HR.Business.Approval.EducationPartRequestApprovalProcess");
            _businessClasses.Add(ApprovalProcessTypeEnum.DocumentRequest, "Dorlevel.HR.Business.Approval.DocumentApprovalProcess");
        }

        /// <summary>
        /// Indexing with a value absent from the table throws KeyNotFoundException; TryGetValue
        /// avoids that.
        /// </summary>
        public static Dictionary<ApprovalProcessTypeEnum, String> BusineeClasses
        {
            get
            {
                return _businessClasses;
            }
        }
    }
}
