using Dorlevel.HR.Entity.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Yetkinlikler (Bilgisayar Kullanımı, Yabancı Dil)
    /// </summary>
    [HRDisplayName(LangEmployee.CompetenceTitle)]
    public class CompetenceCriteriaDTO : ILookUpCriteria, IPositionCriteriaFilter
    {
        /// <summary>
        /// Lookup criterion over competences.
        /// </summary>
        public virtual EmployeeCompetenceEntity Education { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.CompetenceTitle);
        }

        #endregion


        #region IHavingDefinitionToDefine Members

        public virtual string GetDefinitionTable()
        {
            return "TBLYETKINLIK";
        }

        public virtual string GetDefinitionField()
        {
            return "YETKINLIKID";
        }

        /// <summary>
        /// Display text comes from DEGERI, not from a name column.
        /// </summary>
        public virtual string GetDefinitionName()
        {
            return "DEGERI";
        }

        #endregion
        #region IHavingValueTableToDefine Members

        /// <summary>
        /// The value table is TBLPROFIL, and both sides share the YETKINLIKID column name.
        /// </summary>
        public virtual string GetValueTable()
        {
            return "TBLPROFIL";
        }

        public virtual string GetValueField()
        {
            return "YETKINLIKID";
        }
        #endregion
    }
}
