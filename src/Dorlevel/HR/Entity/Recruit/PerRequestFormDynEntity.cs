/*
 * Holds one dynamic field's text value for a request record, identified by the pair of request and
 * field ids, plus insert and update stamp fields.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class PerRequestFormDynEntity : NEntity, IHaveStamp
    {
        public virtual int PerRequestId { get; set; }

        public virtual int DynFieldId { get; set; }

        public virtual string FieldValue { get; set; }
        /// <summary>
        /// EID joins the two ids with an underscore, so request 42 and field 7 give "42_7", making
        /// the pair one string key.
        /// </summary>
        public override string EID
        {
            get { return PerRequestId.ToString() + "_" + DynFieldId.ToString(); }
        }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
