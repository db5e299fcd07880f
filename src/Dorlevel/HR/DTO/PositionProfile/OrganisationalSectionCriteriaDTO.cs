using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The key and value columns share the name BOLUM_KOD; the definition sits in TBLBOLUM and the
    /// value column in TBLORGGECMIS.
    /// </summary>
    [HRDisplayName(LangEmployee.SectionCapital)]
    public class OrganisationalSectionCriteriaDTO : ILookUpCriteria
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
        /// GetName and the class attribute both use LangEmployee.SectionCapital, so they change
        /// together.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.SectionCapital);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLBOLUM";
        }

        public virtual string GetDefinitionField()
        {
            return "BOLUM_KOD";
        }

        public virtual string GetDefinitionName()
        {
            return "BOLUM_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLORGGECMIS";
        }

        public virtual string GetValueField()
        {
            return "BOLUM_KOD";
        }

        #endregion ILookUpCriteria Members
    }
}
