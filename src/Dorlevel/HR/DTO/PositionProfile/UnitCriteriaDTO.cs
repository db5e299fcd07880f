using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The key and value columns share the name BIRIM_KOD, in TBLBIRIM and TBLORGGECMIS
    /// respectively. The position and section criteria follow the same pattern.
    /// </summary>
    [HRDisplayName(LangEmployee.Unit)]
    public class UnitCriteriaDTO : ILookUpCriteria
    {
        public virtual UnitEntity Position { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Translates the same key as the class attribute, so both labels change together.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Unit);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLBIRIM";
        }

        public virtual string GetDefinitionField()
        {
            return "BIRIM_KOD";
        }

        public virtual string GetDefinitionName()
        {
            return "BIRIM_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLORGGECMIS";
        }

        public virtual string GetValueField()
        {
            return "BIRIM_KOD";
        }

        #endregion ILookUpCriteria Members
    }
}
