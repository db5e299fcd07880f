using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employees;
using Dorlevel.HR.Entity.Enums.OrganizationalDefinition;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.OAP;
using Dorlevel.HR.Entity.TrainProgram;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Api.Education
{
    public class EducationRequestGridEntity : CodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Code is a plain auto-property here, so the base implementation's storage is not used.
        /// </summary>
        public override string Code { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._RequestDate)]
        public virtual DateTime? RequestDate { get; set; }

        /// <summary>
        /// With Code "R1", Name "Excel" and education name "Office" this gives
        /// "[R1](Excel)-Office". Without Name it is "[R1]-Office". With no education or an empty
        /// education name it falls back to the base description.
        /// </summary>
        public override string Description
        {
            get
            {
                if (Education != null && !string.IsNullOrEmpty(Education.Name))
                {
                    if (!string.IsNullOrEmpty(this.Name))
                        return "[" + Code + "](" + this.Name + ")-" + Education.Name;

                    return "[" + Code + "]-" + Education.Name;
                }

                return base.Description;
            }
        }

        [HRDisplayName(LangEducation._EducationCode)]
        public virtual string EducationCode { get; set; }

        [HRDisplayName(LangEmployee._EducationType)]
        [NLookup("_CanBeRequestedEducation")]
        [SkipValidation]
        public virtual EducationDefinitionAllEntity Education { get; set; }

        /// <summary>
        /// DisplayName mirrors Description, so it follows the same fallback rules.
        /// </summary>
        [HRDisplayName(LangEducation._DefinitionDescription)]
        public virtual string DisplayName
        {
            get
            {
                return Description;
            }
        }

        [HRDisplayName(LangEducation._EducationName)]
        public override string Name { get; set; }

        [HRDisplayName(LangEducation._EducationDescription)]
        public virtual string EducationDescription { get; set; }

        [HRDisplayName(LangEducation._RequestReason)]
        public virtual string RequestReason { get; set; }

        /// <summary>
        /// The New* fields sit beside the original reason and plan dates and reuse their captions,
        /// so both versions show under the same labels.
        /// </summary>
        [HRDisplayName(LangEducation._RequestReason)]
        public virtual string NewRequestReason { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation._PlanBegin)]
        public virtual DateTime? PlanRequestBegin { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation._PlanEnd)]
        public virtual DateTime? PlanRequestEnd { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation._PlanBegin)]
        public virtual DateTime? NewPlanRequestBegin { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation._PlanEnd)]
        public virtual DateTime? NewPlanRequestEnd { get; set; }

        [HRDisplayName(LangEducation._DemandantEmployee)]
        public virtual int? DemandantEmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee._Employee)]
        [SkipValidation]
        public virtual EmployeeSummaryAllEntity DemandantEmployee { get; set; }

        /// <summary>
        /// RequestEmployeeId reuses the demandant caption, but it is stored separately from
        /// DemandantEmployeeId.
        /// </summary>
        [HRDisplayName(LangEducation._DemandantEmployee)]
        public virtual int? RequestEmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee._Employee)]
        [SkipValidation]
        public virtual EmployeeSummaryAllEntity RequestEmployee { get; set; }

        public virtual string SectionConfirmation { get; set; }

        public virtual string SectionRejectionReason { get; set; }

        [SkipValidation]
        public virtual EmployeeNameSurnameEntity ConfirmationEmployee { get; set; }

        public virtual int? SectionConfirmationId { get; set; }

        [HRDisplayName(LangEducation._HrConfirmation)]
        public virtual int? HrConfirmation { get; set; }

        [HRDisplayName(LangEmployee._RejectionReason)]
        public virtual string HrConfirmationReason { get; set; }

        /// <summary>
        /// Codes 0 to 3 map to the translated none, confirmed, requested and rejected texts; null
        /// or any other value gives an empty string.
        /// </summary>
        [HRDisplayName(LangEducation._HrConfirmation)]
        public virtual string HrConfirmationDisplay
        {
            get
            {
                if (HrConfirmation == 0)
                    return NLanguageResource.Translate(LangEmployee._None);

                if (HrConfirmation == 1)
                    return NLanguageResource.Translate(LangEmployee._Confirmed);

                if (HrConfirmation == 2)
                    return NLanguageResource.Translate(LangEmployee._Requested);

                if (HrConfirmation == 3)
                    return NLanguageResource.Translate(LangEmployee._Rejected);

                return "";
            }
        }

        #region [ NEntity ]        
        /// <summary>
        /// Identity is Code, so EID is null while Code is unset.
        /// </summary>
        public override string EID { get { return Code; } }
        #endregion

        #region [ IHaveEntityId ]
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion
    }
}
