using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The value column EVILCE is on TBLILETISIM; definitions are in TBLILCE, keyed by ILCEID.
    /// </summary>
    [HRDisplayName(LangEmployee.Town)]
    public class TownCriteriaDTO : ILookUpCriteria
    {
        public virtual TownEntity Town { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.District);
        }

        #endregion IPositionCriteriaEnum Members

        #region ISearchFilter Members

        public virtual string GetValueTable()
        {
            return "TBLILETISIM";
        }

        public virtual string GetValueField()
        {
            return "EVILCE";
        }

        #endregion ISearchFilter Members

        #region ILookUpCriteria Members

        /// <summary>
        /// Unlike the value members above, these three are not virtual, so a derived class cannot
        /// override them.
        /// </summary>
        public string GetDefinitionTable()
        {
            return "TBLILCE";
        }

        public string GetDefinitionField()
        {
            return "ILCEID";
        }

        public string GetDefinitionName()
        {
            return "ILCE_ISIM";
        }

        #endregion ILookUpCriteria Members
    }
}
