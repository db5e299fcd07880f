using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.Sector)]
    public class SectorCriteriaDTO : ILookUpCriteria
    {
        /// <summary>
        /// Written with its full namespace because the using list imports
        /// OrganizationalDefinitions, not Dorlevel.HR.Entity.Employee.
        /// </summary>
        public virtual Dorlevel.HR.Entity.Employee.SectorEntity Sector { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Translates the same key as the class attribute.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Sector);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLSEKTOR";
        }

        public virtual string GetDefinitionField()
        {
            return "SEKTORID";
        }

        public virtual string GetDefinitionName()
        {
            return "";
        }

        public virtual string GetValueTable()
        {
            return "";
        }

        public virtual string GetValueField()
        {
            return "";
        }

        #endregion ILookUpCriteria Members
    }
}
