using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on POZISYON_KOD.
    /// </summary>
    public class SmartFilterTag_PositionEntity: SmartFilterTag_Entity
    {
        public SmartFilterTag_PositionEntity()
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.Position);
            _FilterView = "SmartFilterTag_PositionView";
        }

        #region Properties

        public List<PositionEntity> PositionList { get; set; }

        public List<string> PositionNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "P7" gives "POZISYON_KOD='P7'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "POZISYON_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
