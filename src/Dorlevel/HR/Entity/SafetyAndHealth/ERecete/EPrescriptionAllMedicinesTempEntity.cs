using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Account;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete {
    /// <summary>
    /// This has the same medicine fields as EPrescriptionAllMedicinesEntity but no Active or
    /// ActiveDisplay. Keep the shared fields aligned with that class.
    /// </summary>
    public class EPrescriptionAllMedicinesTempEntity : CodeNameEntity, IHaveStamp {
        public virtual Int32 Id { get; set; }

        public override string Code { get; set; }

        public override string Name { get; set; }

        public virtual double PackageQuantity { get; set; }

        /// <summary>
        /// Numeric, so leading zeros of a barcode are lost.
        /// </summary>
        public virtual Int64 Barcode { get; set; }

        public virtual double SingleDoseQuantity { get; set; }

        public virtual double BoxUnitQuantity { get; set; }


        public override string EID { get { return this.Id.ToString(); } }
        public virtual string InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }
    }
}
