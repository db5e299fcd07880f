using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Holds the query text and the general filter tags chosen for one smart filter.
    /// </summary>
    public class SmartFilterGroupEntity : NEntity
    {
        #region Properties

        public virtual string QueryItems { get; set; }

        public virtual List<SmartFilterTag_Entity> GeneralFilters { get; set; }

        #endregion

        #region NEntity Methods

        /// <summary>
        /// Always null, so a group has no entity key of its own.
        /// </summary>
        public override string EID
        {
            get { return null; }
        }
        #endregion
    }
}
