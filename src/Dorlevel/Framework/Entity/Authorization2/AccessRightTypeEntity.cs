using Dorlevel.Framework.Entity.Authorization2.Base;
namespace Dorlevel.Framework.Entity.Authorization2
{
    /// <summary>
    /// Simple lookup of access right types.
    /// </summary>
    [System.Serializable]
    public class AccessRightTypeEntity : NEntity, IAccessRightType
    {
        #region Properties

        public virtual int? Id { get; set; }
        public virtual string Description { get; set; }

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
    }
}
