using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on ANABOLGE_KOD.
    /// </summary>
    public class SmartFilterTag_MainRegionEntity: SmartFilterTag_Entity
    {
        public SmartFilterTag_MainRegionEntity() 
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.Region1);
            _FilterView = "SmartFilterTag_MainRegionView";
        }

        #region Properties

        public List<MainRegionEntity> MainRegionList { get; set; }

        public List<string> MainRegionNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "R1" gives "ANABOLGE_KOD='R1'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "ANABOLGE_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
