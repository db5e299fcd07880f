using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.PositionProfile
{
    public interface IPositionCriteria
    {
        /// <summary>
        /// The nullable result means a criterion may report no data type.
        /// </summary>
        CriteriaTypeEnum? GetDataType();
    }
}
