using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Account;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete {
    public class EPrescriptionListEntity : NEntity {
        public virtual Int32 Id { get; set; }
        /// <summary>
        /// The Doctor reference, DoctorId and DoctorNameSurname are stored separately. Changing one
        /// does not update the others.
        /// </summary>
        [NLookup("_Doctor")]
        public virtual DoctorEntity Doctor { get; set; }

        public virtual int DoctorId { get; set; }
        public virtual string DoctorNameSurname { get; set; }

        public virtual string PrescriptionNo { get; set; }
        [NDataType(DataType.Date)]
        public virtual DateTime PrescriptionDate { get; set; }

        public virtual int TrackingNo { get; set; }
        public virtual Int32 MedicalExaminationId { get; set; }
        /// <summary>
        /// The text Status and the StatusCode enum are separate members that are set independently.
        /// </summary>
        public virtual string Status { get; set; }
        public virtual string Result { get; set; }
        public virtual EPrescriptionStatusEnum StatusCode { get; set; }
        public virtual string ResultCode { get; set; }
        public virtual string ResultDetail { get; set; }
        public override string EID { get { return this.Id.ToString(); } }
        public virtual string InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }
    }
}
