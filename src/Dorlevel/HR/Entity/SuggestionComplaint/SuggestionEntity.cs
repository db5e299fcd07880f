using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.SuggestionComplaint
{
    /// <summary>
    /// One suggestion made by an employee under a category; keyed by Code.
    /// </summary>
    public class SuggestionEntity:IdCodeNameEntity,IHaveStamp
    {

        #region Properties

        public override int Code { get; set; }

        public virtual int EmployeeCode { get; set; }

        public virtual int CategoryCode { get; set; }

        public override string  Name { get; set; }

        public virtual string Suggestion { get; set; }
        
        /// <summary>
        /// Held as text here, while the assignment and category entities hold SituationCode as int.
        /// </summary>
        public virtual string SituationCode { get; set; }

        /// <summary>
        /// Nullable; stays null until a prize or punishment is linked.
        /// </summary>
        public virtual int? PrizePunishmentCode { get; set; }
    
        #endregion

        #region NEntity Methods
        /// <summary>
        /// The key is Code as text, so an unsaved suggestion with code 0 gives "0".
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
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
