using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on DEPARTMAN_KOD.
    /// </summary>
    public class SmartFilterTag_DepartmentEntity:SmartFilterTag_Entity
    {
        public SmartFilterTag_DepartmentEntity() 
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.Department);
            _FilterView = "SmartFilterTag_DepartmentView";
        }

        #region Properties

        public List<DepartmentEntity> DepartmentList { get; set; }

        public List<string> DepartmentNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "D01" gives "DEPARTMAN_KOD='D01'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "DEPARTMAN_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
