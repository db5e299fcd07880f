using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.CustomAttributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Api.Debit
{
    public class DebitSubEmployeeFormAllEntity : NEntity
    {
        public virtual int ItemId { get; set; }
        public virtual int SupervisorId { get; set; }
        public virtual string SubEmployeeNameSurname { get; set; }
        public virtual string MaterialName { get; set; }

        /// <summary>
        /// Begin, end and quantity are nullable; the ids are not and read as 0 when unset.
        /// </summary>
        public virtual DateTime? BeginDate { get; set; }

        public virtual DateTime? EndDate { get; set; }

        public virtual int? Quantity { get; set; }

        public virtual string ItemName { get; set; }
        /// <summary>
        /// Identity rests on ItemId alone, not on SupervisorId, so one item listed under two
        /// supervisors gets a single EID.
        /// </summary>
        public override string EID { get { return ItemId.ToString(); } }
    }
}
