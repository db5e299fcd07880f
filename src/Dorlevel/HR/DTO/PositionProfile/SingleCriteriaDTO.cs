using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Leaf of the criteria tree: one criterion with up to two values, each with its own code
    /// string, and an integer Operator.
    /// </summary>
    public class SingleCriteriaDTO : IPositionCriteria
    {
        [NLookup("_ProfileCriteriaDTO_HR")]
        public virtual PositionProfileCriteriaDTO Criteria { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region Fields

        public int Id { get; set; }

        public string Value1 { get; set; }

        public string Value1Code { get; set; }

        public string Value2 { get; set; }

        public string Value2Code { get; set; }

        public int Operator { get; set; }

        #endregion Fields
    }
}
