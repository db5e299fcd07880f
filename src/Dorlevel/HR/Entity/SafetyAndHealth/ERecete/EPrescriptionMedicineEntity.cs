using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete
{
    public class EPrescriptionMedicineEntity : NEntity
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// Both the Medicine object and MedicineId are kept; nothing here keeps them in step.
        /// </summary>
        public EPrescriptionAllMedicinesEntity Medicine { get; set; }
        public virtual int MedicineId { get; set; }
        public virtual int EPrescriptionId { get; set; }
        public virtual string MedicineName { get; set; }
        public virtual int  Quantity { get; set; } 
        /// <summary>
        /// Long, so barcodes longer than int's 10-digit range fit.
        /// </summary>
        public virtual long Barcode { get; set; }
        public virtual int UsageTypeId { get; set; }
        /// <summary>
        /// Dose is split into an int part and a double part; both read 0 when unset.
        /// </summary>
        public virtual int UsageDose1 { get; set; }
        public virtual double UsageDose2 { get; set; }
        public virtual int UsagePeriod { get; set; }
        public virtual int UsagePeriodUnitId { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is the enum's zero member.
        /// </summary>
        public virtual YesNoEnum RepaymentCover { get; set; }
        public virtual int MedicineDescriptionTypeId { get; set; }
        public virtual string MedicineDescription { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
