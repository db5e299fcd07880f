using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// A filter criterion with only a value table and column, TOPISTECRUBEYIL on TBLOZLUK. It has
    /// no definition table and no enum mapping.
    /// </summary>
    [HRDisplayName(LangEmployee.TotalWorkExperience)]
    public class TotalWorkExperienceCriteriaDTO : IPositionCriteriaFilter
    {
        public virtual int TotalWorkExperience { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Uses the same LangEmployee key as the class attribute.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.TotalWorkExperience);
        }

        #endregion IPositionCriteriaEnum Members

        #region ISearchFilter Members

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "TOPISTECRUBEYIL";
        }

        #endregion ISearchFilter Members
    }
}
