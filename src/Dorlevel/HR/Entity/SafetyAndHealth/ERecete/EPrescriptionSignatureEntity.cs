using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using System;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete
{
    public class EPrescriptionSignatureEntity : NEntity, IHaveStamp
    {


        public virtual Int32 Id { get; set; }

        public virtual Int32 EPrescriptionId { get; set; }
        /// <summary>
        /// EPrescriptionId and the EPrescription reference are independent members. Setting one
        /// leaves the other unchanged.
        /// </summary>
        public virtual EPrescriptionEntity EPrescription { get; set; }

        /// <summary>
        /// The unsigned and signed forms of the prescription are kept side by side on one row.
        /// </summary>
        public virtual string PrescriptionWithoutSignature { get; set; }

        public virtual string PrescriptionWithSignature { get; set; }

        /// <summary>
        /// Nullable, so a row can exist before any signature date is recorded.
        /// </summary>
        public virtual Nullable<DateTime> SignatureDate { get; set; }

        public virtual string State { get; set; }
        public virtual string Result { get; set; }
        public virtual string SignaturedBy { get; set; }

        public override string EID { get { return Id.ToString(); } }
        public virtual string InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

    }
}
