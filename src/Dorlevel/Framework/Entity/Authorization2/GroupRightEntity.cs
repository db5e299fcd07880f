using Dorlevel.Framework.Entity.Authorization2.Base;

namespace Dorlevel.Framework.Entity.Authorization2
{
    /// <summary>
    /// Keeps both the raw foreign keys and the navigation objects for the same relation.
    /// </summary>
    [System.Serializable]
    public class GroupRightEntity : NEntity, IGroupRight
    {
        #region Properties

        public virtual int? Id { get; set; }
        public virtual int? GroupId { get; set; }
        public virtual int? RightId { get; set; }
        /// <summary>
        /// Nullable, so there are three states: allow, deny, and unset.
        /// </summary>
        public virtual bool? Allow { get; set; }

        #endregion Properties

        #region Base : Override Method(s)

        /// <summary>
        /// Null until Id is assigned, so hashing falls back to identity.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.Id.HasValue ? this.Id.ToString() : null;
            }
        }

        #endregion Base : Override Method(s)

        #region Mapping : Relations

        public virtual IGroup Group { get; set; }
        public virtual IAccessRight Right { get; set; }

        #endregion Mapping : Relations
    }
}
