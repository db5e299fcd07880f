using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Account;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete {
    /// <summary>
    /// This has the same medicine fields as EPrescriptionAllMedicinesEntity plus UsedCount, and it
    /// has no stamp fields.
    /// </summary>
    public class EPrescriptionFrequentUsedMedicinesEntity : CodeNameEntity {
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
        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum Active { get; set; }

        [HRDisplayName(LangEmployee.Active)]
        public virtual String ActiveDisplay {
            get {
                return Dorlevel.Framework.Resource.NLanguageResource.Translate(Active);
            }
        }

        [HRDisplayName(LangEPrescription.UsedCount)]
        public virtual double UsedCount { get; set; }
        public override string EID { get { return this.Id.ToString(); } }
    }
}
