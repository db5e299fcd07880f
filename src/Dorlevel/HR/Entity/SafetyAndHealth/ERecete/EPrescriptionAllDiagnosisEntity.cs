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
    public class EPrescriptionAllDiagnosisEntity : CodeNameEntity {
        public virtual Int32 Id { get; set; }
        public override string Code { get; set; }

        public override string Name { get; set; }



        /// <summary>
        /// Identity is Id, so a Code can repeat across rows without clashing.
        /// </summary>
        public override string EID { get { return this.Id.ToString(); } }
    }
}
