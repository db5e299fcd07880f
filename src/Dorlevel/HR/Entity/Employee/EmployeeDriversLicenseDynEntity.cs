/*
 * Defines two shapes for dynamic-field data attached to a driver's licence record. The first holds
 * one string value per licence and field pair. The second holds the licence's whole field set and
 * exposes its raw XML. Both implement IHaveStamp, so each also carries inserted/updated user and
 * date properties and a NoAutoStamp flag.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeDriversLicenseDynEntity : NEntity, IHaveStamp
    {
        public virtual int DynDriverLicenseId { get; set; }
        public virtual int DynFieldId { get; set; }
        public virtual string FieldValue { get; set; }
        /// <summary>
        /// The key joins both ids with an underscore, so licence 7 with field 3 gives "7_3". The
        /// separator keeps pairs apart that plain joining would merge: (7, 13) gives "7_13" but
        /// (71, 3) gives "71_3".
        /// </summary>
        public override string EID { get { return DynDriverLicenseId.ToString() + "_" + DynFieldId.ToString(); } }

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }

    public class EmployeeDriversLicenseDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual int EmpDriversLicenceId { get; set; }

        /// <summary>
        /// This property has no setter. It reads through to the inherited Fields collection on
        /// every access.
        /// </summary>
        public virtual string RawXml { get { return this.Fields.RawXml; } }

        public override string EID
        {
            get
            {
                // The key is only the licence id, so licence 7 gives "7". Each licence has one
                // field set.
                return EmpDriversLicenceId.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
