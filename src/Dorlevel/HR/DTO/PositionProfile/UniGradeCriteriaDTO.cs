using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// A filter criterion with only a value table and column, LISANS1DERECE on TBLTAHSIL. It has no
    /// definition table and no enum mapping.
    /// </summary>
    [HRDisplayName(LangEmployee.Grade)]
    public class UniGradeCriteriaDTO : IPositionCriteriaFilter
    {
        public virtual string Address { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.UniGrade);
        }
        #endregion

        #region ISearchFilter Members

        public virtual string GetValueTable()
        {
            return "TBLTAHSIL";
        }

        public virtual string GetValueField()
        {
            return "LISANS1DERECE";
        }

        #endregion ISearchFilter Members

        #endregion IPositionCriteria Members
    }
}
