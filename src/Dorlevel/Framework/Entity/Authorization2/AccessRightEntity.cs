using System.Collections.Generic;
using Dorlevel.Framework.Entity.Authorization2.Base;

namespace Dorlevel.Framework.Entity.Authorization2
{
    /// <summary>
    /// Members are virtual so NHibernate can proxy them and load the lists lazily.
    /// </summary>
    [System.Serializable]
    public class AccessRightEntity : NEntity, IAccessRight
    {
        #region Properties

        public virtual int? Id { get; set; }
        public virtual string Code { get; set; }
        public virtual string Description { get; set; }
        public virtual IList<IGroupRight> GroupRights { get; set; }
        public virtual IList<IAccessRight2Type> RightTypes { get; set; }

        #endregion Properties

        #region Base : Override Method(s)

        /// <summary>
        /// Id 42 gives "42"; an unsaved entity with no Id gives null.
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
