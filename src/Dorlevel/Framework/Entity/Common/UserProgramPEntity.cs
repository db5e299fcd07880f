namespace Dorlevel.Framework.Entity.Common
{
    public class UserProgramPEntity : UserProgramPBaseEntity, IHaveBranchId
    {
        [Dorlevel.Framework.Entity.Attributes.NRequired]
        public virtual int BranchId { get; set; }

        public override bool NoAutoBranchId { get; set; }

        /// <summary>
        /// The key joins UserId, BranchId, ModuleNo and ProgramNo with '$', so 5, 2, 10, 3 gives
        /// "5$2$10$3". A UserId of 0 gives null.
        /// </summary>
        public override string EID
        {
            get
            {
                if (UserId != 0)
                    return string.Format("{0}${1}${2}${3}", UserId, BranchId, ModuleNo, ProgramNo);
                else
                    return null;
            }
        }
    }
}
