namespace Dorlevel.Framework.Entity.Common
{
    #region Using Directives

    using System;
    using Dorlevel.Framework.Entity.Attributes;

    #endregion

    /// <summary>
    /// The key is built from user and branch together, so one UserId can give a distinct EID in
    /// each branch.
    /// </summary>
    public class UserGroupBase : NEntity, IHaveBranchId, IHaveStamp
    {
        [NRequired]
        public virtual short UserId { get; set; }
        [NRequired]
        public virtual string UserName { get; set; }
        /// <summary>
        /// İşletme
        /// </summary>
        [NRequired]
        public virtual int BranchId { get; set; }
        /// <summary>
        /// Adı - Soyadı
        /// </summary>
        public virtual string NameSurname { get; set; }
        /// <summary>
        /// Grup Kodu
        /// </summary>
        public virtual short? GroupCode { get; set; }
        public virtual YesNoEnum? IsAdmin { get; set; }
        public virtual bool NoAutoBranchId { get; set; }


        #region Entity EID

        public override string EID
        {
            // UserId 0 counts as unset and gives a null EID; otherwise "UserId$BranchId", for
            // example user 5 in branch 2 gives "5$2".
            get { return UserId == 0 ? (string)null : UserId + "$" + BranchId; }
        }

        #endregion
        #region Implementation of IHaveStamp

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        public virtual string UpdatedBy { get; set; }

        #endregion
    }
}
