/*
 * Models one reward or penalty record for an employee as an entity with validation and display
 * attributes. The prize-or-punishment kind is stored as a single char and exposed through an
 * enum-typed wrapper property. The status is kept as a nullable int with its own wrapper over the
 * same enum. A read-only property turns the kind into translated text. EID gives the numeric key
 * as a string, and the last fields hold insert and update audit data.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Exceptions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Exceptions;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Ödüller - Cezalar
    /// </summary>
    public class EmployeePrizePunishmentEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeePrizePunishmentId { get; set; }

        [NRequired()]
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// 1. Gerekçe
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.FirstReason)]
        public virtual string FirstReason { get; set; }


        [HRDisplayName(LangEmployee.FirstDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? FirstDate { get; set; }

        /// <summary>
        /// Sonuç
        /// </summary>
        [HRDisplayName(LangEmployee.Result)]
        [NStringLength(255)]
        public virtual string Result { get; set; }


        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.ResultDate)]
        public virtual DateTime? ResultDate { get; set; }


        /// <summary>
        /// Backing store for PrizeOrPunishment: the enum value lives here as a character code, and
        /// the wrapper below reads and writes only this field.
        /// </summary>
        [NRequired()]
        [HRDisplayName(LangEmployee.PrizeOrPunishment)]
        public virtual char InternalPrizeOrPunishment { get; set; }


        [NRequired()]
        [HRDisplayName(LangEmployee.PrizeOrPunishment)]
        public virtual PrizePunishmentEnum PrizeOrPunishment
        {
            get
            {
                // The char is widened to UInt16 before Enum.ToObject, so a stored 'A' yields the
                // enum member whose value is 65.
                return (PrizePunishmentEnum)Enum.ToObject(typeof(PrizePunishmentEnum), (UInt16)InternalPrizeOrPunishment);
            }
            set
            {
                // Casting the enum to char keeps its numeric value as a character code, so a
                // member with value 65 is stored as 'A'.
                InternalPrizeOrPunishment = (char)value;
            }
        }

        [HRDisplayName(LangEmployee.PrizeOrPunishment)]
        public virtual string PrizeOrPunishmentDisplay
        {
            get
            {
                // Recomputed on each read from the current enum value, so it follows any change to
                // InternalPrizeOrPunishment.
                return NLanguageResource.Translate(PrizeOrPunishment);
            }
        }

        [HRDisplayName(LangEmployee.Grade)]
        public virtual double? Grade { get; set; }

        [HRDisplayName(LangEmployee.PrizeOrPunishmentStatusNo)]
        public virtual Nullable<int> StatusNo { get; set; }

        [NRequired()]
        [HRDisplayName(LangEmployee.PrizeOrPunishmentStatusNo)]
        public virtual PrizePunishmentEnum StatusNoDesc
        {
            get
            {
                // A null StatusNo reads as the enum member with value 0, because GetValueOrDefault
                // returns 0.
                return (PrizePunishmentEnum)Enum.ToObject(typeof(PrizePunishmentEnum), StatusNo.GetValueOrDefault());
            }
            set
            {
                // The enum is narrowed to UInt16 and then widened into the nullable int, so
                // setting this property leaves StatusNo non-null.
                StatusNo = (UInt16)value;
            }
        }

        public override string EID
        {
            get
            {
                // Identifier as text, for example an id of 42 gives "42".
                return this.EmployeePrizePunishmentId.ToString();
            }
        }

        [HRDisplayName(LangHRCommon.PrizePunishmentReason)]
        public virtual string PrizePunishmentReasonCode { get; set; }

        [NLookup("_PrizePunishmentReasonDTO")]
        [HRDisplayName(LangHRCommon.PrizePunishmentReason)]
        public virtual PrizePunishmentReasonEntity PrizePunishmentReason { get; set; }

        

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
