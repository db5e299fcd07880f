using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Migration;
using Dorlevel.Framework.DynamicQuery;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeePayslipToHrMigraterEntity : NEntity
    {
        /// <summary>
        /// external Sürümündeki EmployeeId
        /// </summary>
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// Full External Sürümündeki CREATE_DATE
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime StructureEntranceDate { get; set; }
        /// <summary>
        /// Full External Sürümündeki NAME
        /// </summary>
        [HRCustomStringLength(50, 21)]
        public virtual string Name { get; set; }
        /// <summary>
        /// Full External Sürümündeki SURNAME
        /// </summary>
        [HRCustomStringLength(50, 21)]
        public virtual string Surname { get; set; }
        /// <summary>
        /// Full External Sürümündeki FATHERNAME
        /// </summary>
        [HRCustomStringLength(50, 21)]
        public virtual string FirstSurname { get; set; }
        /// <summary>
        /// Full External Sürümündeki TC_IDENTITY_NO
        /// </summary>
        [HRCustomStringLength(11, 21)]
        public virtual string IdentityNo { get; set; }
        /// <summary>
        /// Full External`s Employee Code olarak gelen karşılığı SICIL_NO
        /// </summary>
        [HRCustomStringLength(35, 17)]
        public virtual string EmployeeCode { get; set; }
        /// <summary>
        /// Full External Sürümündeki SOCIAL_INSURANSE_NO
        /// </summary>
        [HRCustomStringLength(25, 21)]
        public virtual string InsuranceNumber { get; set; }
        /// <summary>
        /// Full External Sürümündeki SEX
        /// </summary>
        public virtual GenderEnum? Gender { get; set; }
        /// <summary>
        ///Full External Sürümündeki MARITIAL_STATUS
        /// </summary>
        public virtual CivilStateEnum? CivilState { get; set; }
        /// <summary>
        /// Full External Sürümündeki BIRTH_DATE
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Full External Sürümündeki BIRTH_PLACE
        /// </summary>
        public virtual string PlaceOfBirth { get; set; }
        /// <summary>
        /// Full External Sürümündeki GROUP_ID
        /// </summary>
        public virtual int? GroupId { get; set; }
        /// <summary>
        /// Full External Sürümündeki ACTIVE
        /// </summary>
        public virtual YesNoEnum? IsEmployeeActive { get; set; }
        /// <summary>
        /// Full External Sürümündeki Orig alanı.
        /// </summary>
        public virtual YesNoEnum? IsOriginal { get; set; }
        /// <summary>
        /// Full External Sürümündeki Org_DIM_FIELD_NAME
        /// </summary>
        [NStringLength(100)]
        public virtual string Department { get; set; }
        /// <summary>
        /// Full External Sürümündeki Org_DIM_FIELD_NAME
        /// </summary>
        [NStringLength(100)]
        public virtual string Position { get; set; }
        /// <summary>
        /// Full External Sürümündeki EMPLOYEE_JOB_DESC
        /// </summary>
        [NStringLength(255)]
        public virtual string JobDescription { get; set; }
        /// <summary>
        /// Full External Sürümündeki BEGIN_DATE
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime BeginDate { get; set; }
        /// <summary>
        /// Full External Sürümündeki END_DATE
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }
        /// <summary>
        /// Full External Sürümündeki IS_ENTITY_ACTIVE
        /// </summary>
        public virtual string IsEntityActive { get; set; }

        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }
    }
}
