using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.B2E
{
    public class B2EEducationRequestAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public B2EEducationRequestAllEntity()
        {
        }

        /// <summary>
        /// Code is a plain settable property here and is also the EID, so a null Code gives a null
        /// EID.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.REQUEST_DATE)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        [HRDisplayName(LangEducation.EDUCATION)]
        public virtual string EducationCode { get; set; }

        [NLookup("_EducationDefinition")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EDUCATION_DEFINITIONS)]
        public virtual EducationDefinitionEntity Education { get; set; }

        [HRDisplayName(LangEducation.DISPLAY_EDUCATION)]
        public virtual string DisplayName
        {
            // This mirrors the inherited Description, not Name or EducationDescription.
            get { return Description; }
        }

        [HRDisplayName(LangEducation.EDUCATION_NAME)]
        public override string Name { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_DESCRIPTION)]
        public virtual string EducationDescription { get; set; }

        [HRDisplayName(LangEducation.REQUEST_REASON)]
        public virtual string RequestReason { get; set; }

        [HRDisplayName(LangEducation.START_of_EDUCATION)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PlanRequestBegin { get; set; }

        [HRDisplayName(LangEducation.PLAN_REQUEST_END)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PlanRequestEnd { get; set; }

        [HRDisplayName(LangEducation.DEMANDANT_EMPLOYEE)]
        public virtual int? DemandantEmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.EMPLOYEE)]
        [SkipValidation]
        public virtual EmployeeSummaryEntity DemandantEmployee { get; set; }

        public virtual string SectionConfirmation { get; set; }
        public virtual string SectionRejectionReason { get; set; }

        [SkipValidation]
        public virtual EmployeeNameSurnameEntity ConfirmationEmployee { get; set; }

        /// <summary>
        /// SectionConfirmationId and ConfirmationEmployee are separate properties and nothing here
        /// keeps them consistent.
        /// </summary>
        public virtual int? SectionConfirmationId { get; set; }

        [HRDisplayName(LangEducation.SITUATION)]
        public virtual int? HrConfirmation { get; set; }

        [HRDisplayName(LangEmployee.SITUATION_REASON)]
        public virtual string HrConfirmationReason { get; set; }

        [HRDisplayName(LangEducation.SITUATION)]
        public virtual string HrConfirmationDisplay
        {
            get
            {
                // The mapping is 0 to waiting, 1 to approve and 2 to reject. A null HrConfirmation
                // compares false against each of these, so null and any other number fall through
                // to the empty string.
                if (HrConfirmation == 0)
                {
                    return NLanguageResource.Translate(LangEmployee.STATUS_WAITING);
                }
                if (HrConfirmation == 1)
                {
                    return NLanguageResource.Translate(LangEmployee.APPROVE);
                }
                if (HrConfirmation == 2)
                {
                    return NLanguageResource.Translate(LangEmployee.REJECT);
                }

                return "";
            }
        }

        public override string EID
        {
            // Code is returned unconverted, unlike the int-based EIDs elsewhere.
            get { return Code; }
        }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
