using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common.LFlow;
using System.Linq;

namespace Dorlevel.HR.Lib.Helpers.LFlow
{
    public class LFlowHelper
    {
        #region Attributes

        private LFlowSettingsEntity entity;

        #endregion

        #region Constructor

        /// <summary>
        /// Settings are read once per instance. A new helper sees the current database, while an
        /// existing one keeps what it loaded.
        /// </summary>
        public LFlowHelper()
        {            
            // Fist time it is instantiated, entity will be up to date with db
            if (entity == null)
            {
                var settings = BaseDAO.GetAll<LFlowSettingsEntity>();
                if (settings.Count > 0)
                {
                    // Only the first stored row is used.
                    entity = settings.ElementAt(0);
                }
                else
                {
                    // With no stored rows, every getter returns the default of a new entity.
                    entity = new LFlowSettingsEntity();
                }
            }
        }
        #endregion

        #region Methods
        public bool IsSettingsEmpty()
        {
            // Queries the database on each call and does not use the entity loaded in the
            // constructor.
            if (BaseDAO.GetAll<LFlowSettingsEntity>().Count > 0)            
                return false;
            
            return true;
        }
        #endregion

        #region Getters
        public string getLFlowUrl()
        {
            return entity.FlowSrv;
        }

        public string getAdapterUserName()
        {
            return entity.UserName;
        }

        public string getAdapterUserPassword()
        {
            return entity.Password;
        }

        public string getIDPServiceUrl()
        {
            return entity.IdentityProviderSrv;
        }

        public string getSecurityInfoServiceUrl()
        {
            return entity.SecurtiyInfoSrv;
        }

        public string getTokenParserServiceUrl()
        {
            return entity.TokenParserSrv;
        }

        #endregion
    }
}
