/*
 * Holds an employee's body measurements and binds the blood group enum. BodySizesEntity keeps
 * every size as a length-limited string with a localized display label. It takes its entity
 * identifier from EmployeeId and carries the insert and update stamp fields of IHaveStamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    #region Enums

    /// <summary>
    /// Empty subclass that binds BloodGroupEnum to the generic base; no member in this file refers
    /// to it.
    /// </summary>
    public class NEnumBloodGroup : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<BloodGroupEnum>
    { }

    #endregion Enums

    public class BodySizesEntity : NEntity, IHaveStamp
    {
        #region Properties

        #region EmployeeId

        /// <summary>
        /// Id of the owning employee, and also the only source of EID, so changing it changes the
        /// entity's identity.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        #endregion EmployeeId

        #region Height

        /// <summary>
        /// Measurements are strings rather than numbers, so values are kept exactly as entered; the
        /// two attribute arguments pass through as they stand.
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_HEIGHT)]
        [HRCustomStringLengthAttribute(50,11)]
        public virtual string Height { get; set; }

        #endregion Height

        #region Weight

        [HRDisplayName(LangEmployee.EMPLOYEE_WEIGHT)]
        [HRCustomStringLengthAttribute(50,11)]
        public virtual string Weight { get; set; }

        #endregion Weight

        #region PantsSize

        [HRDisplayName(LangEmployee.EMPLOYEE_PANTS_SIZE)]
        [HRCustomStringLengthAttribute(30,11)]
        public virtual string PantsSize { get; set; }

        #endregion PantsSize

        #region ShirtSize

        [HRDisplayName(LangEmployee.EMPLOYEE_SHIRT_SIZE)]
        [HRCustomStringLengthAttribute(30,11)]
        public virtual string ShirtSize { get; set; }

        #endregion ShirtSize

        #region HatSize

        [HRDisplayName(LangEmployee.EMPLOYEE_HAT_SIZE)]
        [HRCustomStringLengthAttribute(50,11)]
        public virtual string HatSize { get; set; }

        #endregion HatSize

        #region ShoeSize

        [HRDisplayName(LangEmployee.EMPLOYEE_SHOE_SIZE)]
        [HRCustomStringLengthAttribute(50,11)]
        public virtual string ShoeSize { get; set; }

        #endregion ShoeSize

        #region EntityId

        /// <summary>
        /// The identifier is the employee id written as text, e.g. EmployeeId 42 gives "42". Zero,
        /// the default for int, gives "0", so an unset id still produces a non-empty identifier.
        /// </summary>
        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        /// <summary>
        /// Stamp fields required by IHaveStamp; the dates are nullable and stay null until
        /// something sets them.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp

        #endregion Properties
    }
}
