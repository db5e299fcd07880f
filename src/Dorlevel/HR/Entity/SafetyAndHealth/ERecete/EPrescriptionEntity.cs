using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete
{
    public class EPrescriptionEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// Both the navigation objects and their ids (Employee/EmployeeId, Doctor/DoctorId) are
        /// kept; this class does not keep them in step.
        /// </summary>
        public virtual EPrescriptionEmployeeEntity Employee { get; set; }
        [NLookup("_Doctor")]
        public virtual DoctorEntity Doctor { get; set; }
        public virtual int DoctorId { get; set; }
        public virtual string PrescriptionNo { get; set; }
        /// <summary>
        /// Annotated as DataType.Date, so only the date part is meant for display and entry.
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime PrescriptionDate { get; set; }
        public virtual int InstitutionCode { get; set; }
        /// <summary>
        /// Long, so identity numbers above 2,147,483,647 fit.
        /// </summary>
        public virtual long EmployeeIdentityNo { get; set; }
        /// <summary>
        /// The numeric ids below are not nullable and read 0 when never set.
        /// </summary>
        public virtual int TrackingNo { get; set; }
        public virtual int ProvisionTypeId { get; set; }
        public virtual int PrescriptionTypeId { get; set; }
        public virtual int PrescriptionSubTypeId { get; set; }
        public virtual int MedicalExaminationId { get; set; }
        public virtual string ProtocolNo { get; set; }
        public virtual string SerialNo { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
