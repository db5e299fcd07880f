using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// One row per employee. All sizes are free-form strings, so no number or unit is enforced
    /// here. Anything that compares or sorts them has to parse them first.
    /// </summary>
    public class B2EBodySizesEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_10962)]
        public virtual string Height { get; set; }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_10963)]
        public virtual string Weight { get; set; }

        [HRCustomStringLength(30, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_11163)]
        public virtual string PantsSize { get; set; }

        [HRCustomStringLength(30, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_10965)]
        public virtual string ShirtSize { get; set; }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_10966)]
        public virtual string HatSize { get; set; }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.FC_10967)]
        public virtual string ShoeSize { get; set; }

        /// <summary>
        /// Keyed by EmployeeId, so each employee has a single size record.
        /// </summary>
        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
