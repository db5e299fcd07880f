using Dorlevel.Framework.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.Validation.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.Entity.Education

{
    /// <summary>
    /// Eğitmen entity'si
    /// </summary>
    public class EducatorEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// New educators default to TL; the property stays nullable, so it can still be cleared.
        /// </summary>
        public EducatorEntity()
        {
            CurrencyEnum = CurrencyTypeEnum.TL;
        }

        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        [NStringLength(150)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Reading this has a side effect: for an internal educator where Employee.Assigned()
        /// holds, Name is overwritten with employee name and surname. For example, "X" and "Y" give
        /// "X Y", and that value stays in Name afterwards.
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        public override string Description
        {
            get
            {
                if (InternalExternal == InternalExternalEnum.Internal && Employee.Assigned())
                    Name = Employee.Name + " " + Employee.Surname;
                return Name;
            }
        }

        /// <summary>
        /// Internal educators show EducatorOfEducation, which is the employee first name or Name;
        /// all others show Name.
        /// </summary>
        public virtual string Definition
        {
            get
            {
                if (InternalExternal == InternalExternalEnum.Internal)
                    return EducatorOfEducation;
                else
                    return Name;
            }
        }

        [HRDisplayName(LangEducation.InternalExternal)]
        [SkipValidation]
        public virtual InternalExternalEnum InternalExternal
        {
            get;
            set;
        }

        [SkipValidation]
        public virtual string EmployeeCode
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.Educator_e)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee
        {
            get;
            set;
        }

        /// <summary>
        /// Uses Employee.Name without the surname and falls back to Name only when Employee is
        /// null.
        /// </summary>
        [HRDisplayName(LangEducation.Educator_e)]
        public virtual string EducatorOfEducation
        {
            get
            {
                if (Employee == null)
                    return Name;
                else
                    return Employee.Name;
            }
        }




        [HRDisplayName(LangEducation.Firm_e)]
        public virtual string FirmCode
        {
            get;
            set;
        }

        [NLookup("_Firm")]
        [HRDisplayName(LangEducation.Firm_e)]
        [SkipValidation]
        public virtual FirmEntity Firm
        {
            get;
            set;
        }

        
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Title)]
        public virtual string Appellation
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.ExpertiseField)]
        [NStringLength(100)]
        public virtual string Speciality
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Phone)]
        [NStringLength(100)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string Phone
        {
            get;
            set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.EMail)]
        [NEmail]
        public virtual string Email
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.CostUnit)]
        public virtual EducationCostUnitEnum? CostDuration
        {
            get;
            set;
        }

        /// <summary>
        /// CurrencyEnum and the byte CurrencyTypeId are separate properties; nothing in this class
        /// keeps them in step.
        /// </summary>
        public virtual CurrencyTypeEnum? CurrencyEnum { get; set; }

        public virtual byte? CurrencyTypeId
        {
            get; set;
        }

        public virtual string EmployeeName
        {
            get; set;
        }
        public virtual string EmployeeSurname
        {
            get; set;
        }

        /// <summary>
        /// Unlike Description, this checks only Employee for null, ignores InternalExternal, adds
        /// the surname and never changes Name.
        /// </summary>
        [HRDisplayName(LangEducation.ShowName)]
        public virtual string showName
        {
            get
            {
                if (Employee != null)
                    return Employee.Name + " " + Employee.Surname;
                else
                    return Name;
            }
        }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral
        {
            get;
            set;
        }



        #region Base members

        #region IHaveEntityId Members

        public virtual int EntityId
        {
            get;
            set;
        }

        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }

        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion

        #endregion
    }
   
}
