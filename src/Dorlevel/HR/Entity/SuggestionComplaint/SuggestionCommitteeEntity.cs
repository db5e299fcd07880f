using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SuggestionComplaint
{
    /// <summary>
    /// Suggestion committee with an integer code and a name only; stamped on insert and update.
    /// </summary>
    public class SuggestionCommitteeEntity:IdCodeNameEntity,IHaveStamp
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
