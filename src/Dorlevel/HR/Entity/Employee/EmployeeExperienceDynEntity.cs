/*
 * Defines two shapes for dynamic-field data attached to an employee experience record. The first
 * holds one string value per experience and field pair. The second holds the experience's whole
 * field set and exposes its raw XML. Both implement IHaveStamp, so each also carries
 * inserted/updated user and date properties and a NoAutoStamp flag.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeExperienceDynEntity : NEntity, IHaveStamp
    {
        public virtual int EmpExperienceId { get; set; }
        public virtual int DynFieldId { get; set; }
        public virtual string FieldValue { get; set; }
        /// <summary>
        /// The key joins both ids with an underscore, so experience 12 with field 4 gives "12_4".
        /// The separator keeps (1, 24) as "1_24" apart from (12, 4) as "12_4".
        /// </summary>
        public override string EID { get { return EmpExperienceId.ToString() + "_" + DynFieldId.ToString(); } }

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }

    public class EmployeeExperienceDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual int EmpExperienceId { get; set; }

        /// <summary>
        /// This property has no setter. It reads through to the inherited Fields collection on
        /// every access.
        /// </summary>
        public virtual string RawXml { get { return this.Fields.RawXml; } }

        public override string EID
        {
            get
            {
                // The key is only the experience id, so experience 12 gives "12". Each experience
                // has one field set.
                return EmpExperienceId.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
