/*
 * Describes how often an examination is due for a group of employees. It needs an examination
 * definition, a Duration count and a DurationType. Region, sub-region, section, department, unit,
 * position and a single employee can narrow the scope, and none of them is marked required. Each
 * scope level is stored twice: once as a code field and once as a lookup-bound entity that skips
 * validation. Duration type and collar type are kept as single chars behind enum views, and those
 * views feed translated display strings. ExaminationFrequencyId gives EID, and the stamp block
 * holds the entity id and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;


namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class ExaminationFrequencyEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Lists the column names this entity exposes as enum members; the single member matches
        /// the ExaminationFrequencyId key.
        /// </summary>
        public enum EntityColumn
        {
            ExaminationFrequencyId
        }

        /// <summary>
        /// Key of the frequency record, and the value that EID turns into text.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationFrequencyCode)]
        public virtual int ExaminationFrequencyId { get; set; }

        /// <summary>
        /// The examination key is kept as a string. The related definition object is in Examination
        /// below.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Examination)]
        public virtual string ExaminationId { get; set; }

        /// <summary>
        /// This is the one lookup that carries the required mark, so a frequency row must name its
        /// examination definition, while the scope lookups below may stay empty.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Examination)]
        [SkipValidation]
        [NLookup("_ExaminationDefinition")]
        [NRequired]
        public virtual ExaminationDefinitionEntity Examination { get; set; }

        /// <summary>
        /// Each scope level pairs a code field like this one with a lookup object that skips
        /// validation, so only the code is checked by the field rules.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Region)]
        public virtual string MainRegionCode { get; set; }

        [SkipValidation]
        [NLookup("_MainRegion_HR")]
        [HRDisplayName(Resource.LangEmployee.Region)]
        public virtual MainRegionEntity MainRegion { get; set; }

        [HRDisplayName(Resource.LangEmployee.SubRegion)]
        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegion_HR")]
        [HRDisplayName(Resource.LangEmployee.SubRegion)]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        [HRDisplayName(Resource.LangEmployee.Section)]
        public virtual string SectionCode { get; set; }

        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.Section)]
        public virtual OrganizationalSectionEntity Section { get; set; }
        
        [HRDisplayName(Resource.LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }
        
        [NLookup("_Department_HR")]
        [HRDisplayName(Resource.LangEmployee.DepartmentCode)]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(Resource.LangHRCommon.Unit)]
        public virtual string UnitCode { get; set; }
        
        [NLookup("_Unit_HR")]
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.Unit)]
        public virtual UnitEntity Unit { get; set; }


        [HRDisplayName(Resource.LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }

        [NLookup("_Position_HR")]
        [HRDisplayName(Resource.LangEmployee.PositionCode)]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }

        /// <summary>
        /// The employee number is a nullable int and pairs with the Employee lookup below.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.EID)]
        [SkipValidation]
        public virtual Nullable<int> EmployeeCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.EID)]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// The stored char behind DurationType.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Duration)]
        public virtual char InternalDurationType { get; set; }

        [EnumFilterDescriptor("InternalConstraintDurationType")]
        [NRequired]
        [HRDisplayName(Resource.LangEmployee.Duration)]
        public virtual Nullable<ConstraintDurationTypeEnum> DurationType
        {
            get
            {
                // Maps the stored char to the duration enum by its numeric code, so a char with
                // code 2 gives the member numbered 2. The getter always returns a value.
                return (ConstraintDurationTypeEnum)Enum.ToObject(typeof(ConstraintDurationTypeEnum), (ushort)InternalDurationType); ;
            }
            set
            {
                // Stores the enum's numeric value as a char in InternalDurationType.
                InternalDurationType = (char)value;
            }
        }

        [HRDisplayName(Resource.LangEmployee.Duration)]
        public virtual string DurationTypeDisplay
        {
            // Translated text computed from DurationType on each read.
            get { return NLanguageResource.Translate(DurationType); }
        }

        /// <summary>
        /// The count that goes with DurationType. Both are required, so a frequency row needs a
        /// number and a unit.
        /// </summary>
        [NRequired]
        [HRDisplayName(Resource.LangEmployee.DurationN)]
        public virtual Nullable<int> Duration { get; set; }
        
        /// <summary>
        /// A plain string with no display, length or required attribute.
        /// </summary>
        public virtual string AllEmployees { get; set; }

        /// <summary>
        /// The stored char behind EmployeeCollarType, in the same layout as on ExaminationEntity.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual char InternalEmployeeCollarType { get; set; }

        [EnumFilterDescriptor("InternalEmployeeCollarType")]
        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual Nullable<EmployeeCollarTypeEnum> EmployeeCollarType
        {
            get
            {
                // Widens the char to its numeric code and maps it to the enum. A default char
                // comes back as the member numbered 0, not as null.
                return (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), (ushort)InternalEmployeeCollarType); ;
            }
            set
            {
                // Null is stored as the default char with code 0, and a member as the char with
                // its numeric value.
                InternalEmployeeCollarType = value.HasValue ? (char)value.Value : default(char);
            }
        }

        [HRDisplayName(Resource.LangEmployee.CollarType)]
        public virtual string EmployeeCollarTypeDisplay
        {
            get { return NLanguageResource.Translate(EmployeeCollarType); }
        }

        [HRDisplayName(Resource.LangEducation.General)]
        public virtual Nullable<YesNoEnum> AsGeneral { get; set; }

        #region Stamp

        /// <summary>
        /// EntityId and NoAutoEntityId meet IHaveEntityId, and the fields after them meet
        /// IHaveStamp.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return ExaminationFrequencyId.ToString(); }
        }
    }
}
