using System.Collections.Generic;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Root of the criteria tree: a list of rows, each with its own Singles and optional Weight.
    /// </summary>
    public class CriteriaModelDTO : IPositionCriteria
    {
        public virtual IList<RowCriteriaDTO> Rows { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members
    }
}
