using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Shares TBLUNIVERSITE and its key and name columns with UniversityCriteriaDTO. Only the value
    /// column differs: YUKSEKUNIVERSITE instead of LISANS1UNIVERSITE.
    /// </summary>
    [HRDisplayName(LangEmployee.Master)]
    public class MasterCriteriaDTO : ILookUpCriteria
    {
        public virtual UniversityEntity University { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// The label comes from the same LangEmployee.Master key as the class attribute.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Master);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLUNIVERSITE";
        }

        public virtual string GetDefinitionField()
        {
            return "UNIVERSITEID";
        }

        public virtual string GetDefinitionName()
        {
            return "UNIVERSITE_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLTAHSIL";
        }

        public virtual string GetValueField()
        {
            return "YUKSEKUNIVERSITE";
        }

        #endregion ILookUpCriteria Members
    }
}
