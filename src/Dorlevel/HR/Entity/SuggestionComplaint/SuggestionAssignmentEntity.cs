using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.SuggestionComplaint
{
    /// <summary>
    /// Links one suggestion to one employee with a comment and an optional situation; stamped on
    /// insert and update.
    /// </summary>
    public class SuggestionAssignmentEntity:NEntity,IHaveStamp
    {
        #region NEntity Methods
        public virtual int Id { get; set; }

        public virtual int SuggestionCode { get; set; }

        public virtual int EmployeeCode { get; set; }

        public virtual string Comment { get; set; }

        /// <summary>
        /// Nullable, unlike SuggestionCategoryEntity.SituationCode, so an assignment may have no
        /// situation yet.
        /// </summary>
        public virtual int? SituationCode { get; set; }
        /// <summary>
        /// The key is Id as text, so an unsaved row gives "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
        #endregion

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }


}
