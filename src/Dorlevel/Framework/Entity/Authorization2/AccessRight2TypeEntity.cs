using Dorlevel.Framework.Entity.Authorization2.Base;

namespace Dorlevel.Framework.Entity.Authorization2
{
    /// <summary>
    /// Link row between an access right and a right type.
    /// </summary>
    public class AccessRight2TypeEntity : NEntity, IAccessRight2Type
    {
        public virtual int? Id { get; set; }
        public virtual int? AccessRightTypeId { get; set; }
        public virtual int? AccessRightId { get; set; }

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
