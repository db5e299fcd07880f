/*
 * Defines the shared shape of the employee code lookup entities and nine empty subclasses that
 * reuse it. EmployeeCodeEntity extends CodeNameEntity and overrides Code and Name only to attach
 * display labels, a data type and a length limit. It fixes DisplayType to CodeName and adds an
 * optional AsGeneral flag, plus the stamp fields of IHaveStamp and the entity id fields of
 * IHaveEntityId. The group entity and Code1 through Code8 add nothing, so each is a distinct type
 * with identical fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using DisplayType = Dorlevel.Framework.Entity.DisplayType;

namespace Dorlevel.HR.Entity.Employee
{
    #region Base Class

    public class EmployeeCodeEntity : CodeNameEntity, IHaveStamp, IHaveEntityId
    {
        #region Properties

        #region Code

        /// <summary>
        /// Pozisyon kodu
        /// </summary>
        [NDataType("string")]
        [HRDisplayName(LangEmployee.EMPLOYEE_CODE)]
        public override string Code { get; set; }

        #endregion Code

        #region Name

        /// <summary>
        /// Pozisyon tanimi
        /// </summary>
        [HRCustomStringLengthAttribute(30,41)]
        [HRDisplayName(LangEmployee.EMPLOYEE_NAME)]
        public override string Name { get; set; }

        #endregion Name

        #region AsGeneral

        /// <summary>
        /// Nullable, so null means no answer was given, which is separate from either YesNoEnum
        /// value.
        /// </summary>
        [HRDisplayName(LangEducation.EMPLOYEE_AS_GENERAL)]
        public virtual Nullable<YesNoEnum> AsGeneral { get; set; }

        #endregion AsGeneral

        #region DisplayType

        /// <summary>
        /// A read-only override with no setter, so every subclass reports CodeName.
        /// </summary>
        public override DisplayType DisplayType
        {
            get
            {
                return DisplayType.CodeName;
            }
        }

        #endregion DisplayType

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp


        #region EntityId

        /// <summary>
        /// Extra info tutan tablolarda PK olarak bulunan alanin degerini verir.
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Pairs with EntityId to satisfy IHaveEntityId; both start at their defaults, 0 and false.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        #endregion EntityId

        #endregion Properties
    }

    /// <summary>
    /// Employee nin Code alanlarinin baz alinan entity'dir
    /// </summary>
    public class EmployeeCodeGroupEntity : EmployeeCodeEntity
    {
    }

    /// <summary>
    /// Code1 to Code8 differ only by type name, so adding a field to the base changes all of them
    /// at once.
    /// </summary>
    public class EmployeeCode1Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode2Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode3Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode4Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode5Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode6Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode7Entity : EmployeeCodeEntity
    {
    }

    public class EmployeeCode8Entity : EmployeeCodeEntity
    {
    }

    #endregion Base Class
}
