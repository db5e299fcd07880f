using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using System.ComponentModel.DataAnnotations;
using NHibernate.Mapping;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Authorization scope record. Each organizational level is kept twice: as a plain code column
    /// and as a lookup-bound entity (region, sub-region, department, section, position, unit).
    /// </summary>
    public class B2EAuthorizationEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual int Type { get; set; }

        public virtual string MainRegionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10146)]
        [NLookup("_MainRegion_HR")]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10245)]
        [NLookup("_SubRegion_HR")]
        public virtual SubRegionEntity SubRegion { get; set; }

        [SkipValidation]
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10066)]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10237)]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10198)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_10533)]
        public virtual string UnitCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10794)]
        [NLookup("_Unit_HR")]
        public virtual Entity.Common.OrganizationalDefinitions.UnitEntity Unit { get; set; }

        /// <summary>
        /// Typed view over CollarType. Reading and writing both map null to null, so the two
        /// properties always agree.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.FC_10868)]
        [EnumFilterDescriptor("CollarType")]
        public virtual EmployeeCollarTypeEnum? CollarTypeEnum
        {
            get
            {
                if (this.CollarType != null)
                {
                    // The stored character is converted to the enum member with the same numeric
                    // value.
                    return (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), this.CollarType);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value != null)
                {
                    // The enum's numeric value is stored as a character, so member values must fit
                    // in a char.
                    this.CollarType = (char)value;
                    return;
                }
                this.CollarType = null;
            }
        }

        [HRDisplayName(Resource.LangEmployee.FC_11210)]
        public virtual char? CollarType { get; set; }

        /// <summary>
        /// Keyed by the record's own Id, not by an employee.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
