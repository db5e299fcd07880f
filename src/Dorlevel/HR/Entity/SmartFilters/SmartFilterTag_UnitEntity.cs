using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on BIRIM_KOD.
    /// </summary>
    public class SmartFilterTag_UnitEntity:SmartFilterTag_Entity
    {
        public SmartFilterTag_UnitEntity() 
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.OrganisationUnit);
            _FilterView = "SmartFilterTag_UnitView";
        }

        #region Properties

        public List<UnitEntity> UnitList { get; set; }

        public List<string> UnitNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "U3" gives "BIRIM_KOD='U3'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "BIRIM_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
