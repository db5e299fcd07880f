using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The key and value columns share the name POZISYON_KOD, one in TBLPOZISYON and one in
    /// TBLORGGECMIS, the same value table the unit and section criteria use.
    /// </summary>
    [HRDisplayName(LangEmployee.Position)]
    public class PositionCriteriaDTO : ILookUpCriteria
    {
        public virtual PositionEntity Position { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Translates the same key as the class attribute, so both labels follow one entry.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Position);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLPOZISYON";
        }

        public virtual string GetDefinitionField()
        {
            return "POZISYON_KOD";
        }

        public virtual string GetDefinitionName()
        {
            return "POZISYON_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLORGGECMIS";
        }

        public virtual string GetValueField()
        {
            return "POZISYON_KOD";
        }

        #endregion ILookUpCriteria Members
    }
}
