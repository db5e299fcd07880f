using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Returns the same five identifiers as UniversitySectionCriteriaDTO. It does not implement
    /// ICriteriaDefinedSearch, so it builds no query over the second and third columns.
    /// </summary>
    [HRDisplayName(LangEmployee.MasterSection)]
    public class MasterSectionCriteriaDTO : ILookUpCriteria
    {
        public virtual UniversitySectionEntity University { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// The label key matches the class attribute, so renaming that resource changes both.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.MasterSection);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLUNVBOLUM";
        }

        public virtual string GetDefinitionField()
        {
            return "BOLUMID";
        }

        public virtual string GetDefinitionName()
        {
            return "BOLUM_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLTAHSIL";
        }

        public virtual string GetValueField()
        {
            return "LISANS1BOLUM";
        }

        #endregion ILookUpCriteria Members
    }
}
