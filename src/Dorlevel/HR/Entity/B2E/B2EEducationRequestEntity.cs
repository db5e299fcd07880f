/*
 * Holds one B2E education request: the requested education, planned dates, the demandant and the
 * entering employee, section and HR confirmation results, and insert/update stamps. Callers set
 * the raw values. The read-only members DisplayName, HrConfirmationDisplay and EID derive display
 * text and the identifier from them. HrConfirmationDisplay maps the numeric HR decision to
 * translated text, and EID exposes Code as the entity's identifier.
 */
namespace Dorlevel.HR.Entity.B2E
{
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Resource;
    using System;
    using System.ComponentModel.DataAnnotations;



    public class B2EEducationRequestEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public B2EEducationRequestEntity() : base()
        {
        }
        /// <summary>
        /// Overriding with an auto-property gives Code its own backing field in this class. Because
        /// EID returns Code, the identifier stays null until Code is assigned.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.RequestDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        /// <summary>
        /// EducationCode and the Education lookup are separate properties, and nothing in this
        /// class keeps them in step.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCode)]
        public virtual string EducationCode { get; set; }

        [NLookup("_EducationDefinition")]
        [HRDisplayName(LangEmployee.EducationName)]
        [SkipValidation]
        public virtual EducationDefinitionEntity Education { get; set; }

        [HRDisplayName(LangEducation.Description)]
        public virtual string DisplayName
        {
            get
            {

                return Description;
            }
        }

        [HRDisplayName(LangEducation.Name)]
        public override string Name { get; set; }

        [HRDisplayName(LangEducation.EducationDescription)]
        public virtual string EducationDescription { get; set; }

        [HRDisplayName(LangEducation.RequestReason)]
        public virtual string RequestReason { get; set; }

        [HRDisplayName(LangEducation.PlanRequestBegin)]
        [NDataType(DataType.Date)]

        public virtual DateTime? PlanRequestBegin { get; set; }

        [HRDisplayName(LangEducation.PlanRequestEnd)]
        [NDataType(DataType.Date)]

        public virtual DateTime? PlanRequestEnd { get; set; }



        /// <summary>
        /// As with EducationCode, the numeric DemandantEmployeeId and the DemandantEmployee lookup
        /// are set independently of each other.
        /// </summary>
        [HRDisplayName(LangEducation.DemandantEmployeeId)]
        public virtual int? DemandantEmployeeId { get; set; }
        /// <summary>the employee who entered the request in B2E (the demandant may be another employee)</summary>
        public virtual int? RequestEmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.Employee)]
        [SkipValidation]
        public virtual EmployeeSummaryEntity DemandantEmployee { get; set; }

        /// <summary>
        /// SectionConfirmation is free text, and unlike HrConfirmation it has no display mapping
        /// here.
        /// </summary>
        public virtual string SectionConfirmation{ get; set; }
        public virtual string SectionRejectionReason { get; set; }

        [SkipValidation]
        public virtual EmployeeNameSurnameEntity ConfirmationEmployee { get; set; }
        public virtual int? SectionConfirmationId { get; set; }

        // Hr Onay
        [HRDisplayName(LangEducation.Hrconfirmation)]
        public virtual int? HrConfirmation { get; set; }
        [HRDisplayName(LangEmployee.RejectionCause)]

        public virtual string HrConfirmationReason { get; set; }

        public virtual string NotJoinReason { get; set; }

        [HRDisplayName(LangEducation.Hrconfirmation)]
        public virtual string HrConfirmationDisplay
        {
            get
            {

                if (HrConfirmation == 0 && HrConfirmation != null)
                {
                    return NLanguageResource.Translate(LangEmployee.Waiting);
                }
                if (HrConfirmation == 1 && HrConfirmation != null)
                {
                    return NLanguageResource.Translate(LangEmployee.Confirmation);
                }
                if (HrConfirmation == 2 && HrConfirmation != null)
                {
                    return NLanguageResource.Translate(LangEmployee.Rejection);
                }
                return "";

            }
        }

        /// <summary>
        /// Read-only identifier that simply returns Code, so it is null whenever Code is null.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
        /// <summary>
        /// EntityId and NoAutoEntityId are the members this class supplies for IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// These five members, through NoAutoStamp, make up the IHaveStamp contract.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
