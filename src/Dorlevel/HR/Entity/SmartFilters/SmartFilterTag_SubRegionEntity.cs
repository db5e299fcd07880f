using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on ALTBOLGE_KOD.
    /// </summary>
    public class SmartFilterTag_SubRegionEntity:SmartFilterTag_Entity
    {
        public SmartFilterTag_SubRegionEntity() 
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.Region2);
            _FilterView = "SmartFilterTag_SubRegionView";
        }

        #region Properties

        public List<SubRegionEntity> SubRegionList { get; set; }

        public List<string> SubRegionNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "R2" gives "ALTBOLGE_KOD='R2'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "ALTBOLGE_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
