/*
 * Records one examination of an employee. The employee code and the examination definition id are
 * the required keys, and the lookup-bound Employee and ExaminationDefinition objects hold the
 * related records. Finding, result, conditional approval, examiner, missed days and the Sgk
 * notification fields are free values with length limits. Collar type is stored as one char and
 * exposed through a nullable enum view, and a translated display string is computed from that
 * view. EID comes from ExaminationId, and the stamp block holds insert and update audit data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;

using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;


namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class ExaminationEntity : NEntity, IHaveStamp
    {
        #region Fields

        [NRequired]
        [HRDisplayName(Resource.LangEmployee.EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        /// <summary>
        /// The related employee is resolved through the named lookup and skips validation. The
        /// required rule is carried by EmployeeCode above, not by this object.
        /// </summary>
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.EmployeeCode)]
        public virtual EmployeeSummaryEntity Employee { get; set; }

        [NRequired]
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationCode)]
        public virtual int ExaminationDefinitionId { get; set; }

        /// <summary>
        /// The definition object paired with ExaminationDefinitionId. Only the id carries the
        /// required mark.
        /// </summary>
        [NLookup("_ExaminationDefinition")]
        [SkipValidation]
        [HRDisplayName(Resource.LangSafetyAndHealth.Examination)]
        public virtual ExaminationDefinitionEntity ExaminationDefinition { get; set; }

        /// <summary>
        /// The type is nullable, so an unset date can exist until the required rule rejects it.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationDate)]
        [NRequired]
        public virtual Nullable<DateTime> ExaminationDate { get; set; }

        /// <summary>
        /// This record's own identifier, and the source of EID.
        /// </summary>
        public virtual int ExaminationId { get; set; }
        
        /// <summary>
        /// The int.MaxValue limit leaves the finding text with no practical length cap.
        /// </summary>
        [NStringLength(int.MaxValue)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Finding)]
        public virtual string Finding { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationResult)]
        [NStringLength(500)]
        public virtual string ConvictionResult { get; set; }

        [NStringLength(500)]
        [HRDisplayName(Resource.LangSafetyAndHealth.ConvictionConditionalApproval)]
        public virtual string ConvictionConditionalApproval { get; set; }
        
        [HRDisplayName(Resource.LangSafetyAndHealth.Examiner)]
        [NStringLength(100)]
        public virtual string ExaminedBy { get; set; }
        
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationMissedDay)]
        public virtual Nullable<int> AbsentDays { get; set; }
        
        [HRDisplayName(Resource.LangSafetyAndHealth.NotificationDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> SgkNotificationDate { get; set; }
        
        [NStringLength(50)]
        [HRDisplayName(Resource.LangSafetyAndHealth.DocumentNoSgk)]
        public virtual string SgkDocumentNo { get; set; }

        /// <summary>
        /// The stored collar-type char behind the EmployeeCollarType view.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual char InternalEmployeeCollarType { get; set; }

        [EnumFilterDescriptor("InternalEmployeeCollarType")]
        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual Nullable<EmployeeCollarTypeEnum> EmployeeCollarType
        {
            get
            {
                // Widens the char to its numeric code and maps it to the enum. The result always
                // has a value, so a char left at its default (code 0) comes back as the member
                // numbered 0, and never as null.
                return (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), (ushort)InternalEmployeeCollarType); ;
            }
            set
            {
                // A null assignment stores the default char with code 0. Any other member is
                // stored as the char with its numeric value.
                InternalEmployeeCollarType = value.HasValue ? (char)value.Value : default(char);
            }
        }

        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual string EmployeeCollarTypeDisplay
        {
            // Recomputed from the enum view on every read.
            get { return NLanguageResource.Translate(EmployeeCollarType); }
        }
        #endregion Fields

        public override string EID
        {
            get { return ExaminationId.ToString(); }
        }


        #region Stamp

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
