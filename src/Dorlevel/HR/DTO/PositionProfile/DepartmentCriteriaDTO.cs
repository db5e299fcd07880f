using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.Department)]
    public class DepartmentCriteriaDTO : ILookUpCriteria
    {
        public virtual DepartmentEntity Department { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Uses the same LangEmployee key as the class attribute, so the display name and the
        /// criterion name stay in step.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Department);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        /// <summary>
        /// These are literal identifiers and are not translated like GetName. The value column
        /// DEPARTMAN_KOD is named differently from the key column DEPT_KOD.
        /// </summary>
        public virtual string GetDefinitionTable()
        {
            return "TBLDEPARTMAN";
        }

        public virtual string GetDefinitionField()
        {
            return "DEPT_KOD";
        }

        public virtual string GetDefinitionName()
        {
            return "DEPT_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLORGGECMIS";
        }

        public virtual string GetValueField()
        {
            return "DEPARTMAN_KOD";
        }

        #endregion ILookUpCriteria Members
    }
}
