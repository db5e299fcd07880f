using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes.ValidationAttributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SuggestionComplaint
{
    /// <summary>
    /// Suggestion category with an integer code, an external code, and its committee and situation.
    /// </summary>
    public class SuggestionCategoryEntity:IdCodeNameEntity, IHaveStamp
    {
        public override int  Code { get; set; }
               
        public virtual string ExtCode { get; set; }

        public override string Name { get; set; }

        /// <summary>
        /// Not nullable, so a category without a committee holds 0.
        /// </summary>
        [HRDisplayName(LangEmployee.SuggestionCategoryCommittee)]
        public virtual int  CommitteeCode { get; set; }

        /// <summary>
        /// Not nullable, so a category without a situation holds 0.
        /// </summary>
        [HRDisplayName(LangEmployee.SuggestionCategorySituation)]
        public virtual int  SituationCode { get; set; }
        

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
