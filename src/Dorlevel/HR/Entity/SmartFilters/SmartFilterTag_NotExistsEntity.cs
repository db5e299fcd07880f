using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Tag whose condition ignores the key entirely.
    /// </summary>
    public class SmartFilterTag_NotExistsEntity:SmartFilterTag_Entity
    {
        public SmartFilterTag_NotExistsEntity() 
        {
            _FilterName = NLanguageResource.Translate(LangPerformance.NotExists);
            _FilterView = "SmartFilterTag_NotExistsView";
        }

        #region SmartFilterTag_Entity Methods

        /// <summary>
        /// Returns the same fixed text for every key, so two entries give "/concat/ or /concat/".
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "/concat/";
        }

        #endregion
    }
}
