using System.Collections.Generic;
using Dorlevel.Framework.Entity.Authorization2.Base;

namespace Dorlevel.Framework.Entity.Authorization2
{
    /// <summary>
    /// UserGroups maps the group's membership rows.
    /// </summary>
    [System.Serializable]
    public class GroupEntity : NEntity, IGroup
    {
        #region Properties

        public virtual int? Id { get; set; }
        public virtual string Name { get; set; }

        #endregion Properties

        #region Base : Override Method(s)

        /// <summary>
        /// Null until Id is assigned, so GetHashCode uses reference identity until then.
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

        public virtual IList<IUserGroup> UserGroups { get; set; }

        #endregion Mapping : Relations
    }
}
