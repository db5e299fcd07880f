using System.Collections.Generic;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// This type is recursive: SubGroups hold further groups, so the tree can nest to any depth,
    /// with Singles as the leaves.
    /// </summary>
    public class GroupCriteriaDTO : IPositionCriteria
    {
        public virtual IList<GroupCriteriaDTO> SubGroups { get; set; }

        public virtual IList<SingleCriteriaDTO> Singles { get; set; }

        public virtual AndOrEnum ConnectionType { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members
    }
}
