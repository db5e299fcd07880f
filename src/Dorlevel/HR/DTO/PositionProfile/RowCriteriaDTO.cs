using System.Collections.Generic;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// One row of the model: several Singles plus a Weight, which is null when no weight is set.
    /// </summary>
    public class RowCriteriaDTO : IPositionCriteria
    {
        public virtual IList<SingleCriteriaDTO> Singles { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        public int Id { get; set; }

        public decimal? Weight { get; set; }

        #endregion IPositionCriteria Members
    }
}
