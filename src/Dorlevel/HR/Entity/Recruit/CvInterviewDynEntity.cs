/*
 * Stores the value of one dynamic field for one interview, keyed by the pair of interview id and
 * field id, with the value held as text and audit stamps supplied through IHaveStamp.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Entity.Maps;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Enums.Employee;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvInterviewDynEntity : NEntity, IHaveStamp
    {
        public virtual int CvInterviewId { get; set; }

        public virtual int DynFieldId { get; set; }

        public virtual string FieldValue { get; set; }

        public override string EID
        {
            // Joins both ids with an underscore, so interview 12 and field 5 give "12_5"; the pair
            // together forms the identifier.
            get { return CvInterviewId.ToString() + "_" + DynFieldId.ToString(); }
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
