/*
 * Stores one value of a dynamic field attached to a work accident record, together with who
 * inserted and last updated it and when.
 */
using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class IndustrialAccidentDynEntity : NEntity, IHaveStamp
    {

        #region Properties
        public virtual int WorkAccidentId { get; set; }
        public virtual int DynFieldId { get; set; }
        public virtual string FieldValue { get; set; }
        #endregion

        public override string EID
        {
            // The key joins both ids with an underscore, so accident 42 and field 7 give "42_7".
            get { return WorkAccidentId.ToString() + "_" + DynFieldId.ToString(); }
        }

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        /// <summary>
        /// The stamp dates are nullable, so a record can exist before any insert or update time is
        /// set.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
