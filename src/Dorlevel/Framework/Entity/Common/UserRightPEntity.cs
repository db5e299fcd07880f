namespace Dorlevel.Framework.Entity.Common
{
    public class UserRightPEntity : UserRightPBaseEntity, IHaveBranchId
    {
        [Dorlevel.Framework.Entity.Attributes.NRequired]
        public virtual int BranchId { get; set; }

        public virtual bool NoAutoBranchId { get; set; }

        /// <summary>
        /// The key is UserId$BranchId$ModuleNo, so 5, 2, 10 gives "5$2$10". A UserId of 0 gives
        /// null.
        /// </summary>
        public override string EID
        {
            get
            {
                if (UserId != 0)
                    return string.Format("{0}${1}${2}", UserId, BranchId, ModuleNo);
                else
                    return null;
            }
        }
    }
}
