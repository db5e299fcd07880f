using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Filter tag matching on BOLUM_KOD.
    /// </summary>
    public class SmartFilterTag_SectionEntity: SmartFilterTag_Entity
    {
        public SmartFilterTag_SectionEntity() 
        {
            // Translated once, at construction, in the language active at that moment.
            _FilterName = NLanguageResource.Translate(LangPerformance.Section);
            _FilterView = "SmartFilterTag_SectionView";
        }

        #region Properties

        public List<OrganizationalSectionEntity> SectionList { get; set; }

        public List<string> SectionNames { get; set; }

        #endregion

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Example: key "S2" gives "BOLUM_KOD='S2'". Quotes inside the key are doubled first.
        /// </summary>
        public override string GetSqlStatement(string key) 
        {
            return "BOLUM_KOD='" + EscapeSqlValue(key) + "'";
        }

        #endregion
    }
}
