using System;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.RecruitAccount;
using Dorlevel.HR.Business.Integration.Yenibiris;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.Integration
{
    public class RecruitIntegrationManager
    {
        private readonly IRecruitIntegration _integration;
        private readonly RecruitIntegrationType _type;

        /// <summary>
        /// Only Yenibiris is supported. Any other type throws here, so no manager exists without a
        /// client.
        /// </summary>
        public RecruitIntegrationManager(RecruitIntegrationType type)
        {
            this._type = type;

            if (type == RecruitIntegrationType.Yenibiris)
            {
                _integration = new YenibirisClient();
                return;
            }

            throw new Exception("no implementation");
        }

        public RecruitIntegrationResult CheckIntegration(RecruitIntegrationContext context)
        {
            // The using disposes the client after this one call. Create a new manager for each
            // CheckIntegration or Syncronize call.
            using (_integration)
                return _integration.CheckIntegration(context);
        }

        public RecruitIntegrationResult Syncronize(int companyId)
        {
            if (_type == RecruitIntegrationType.Yenibiris)
                return YenibirisSyncronize(companyId);

            throw new Exception("no implementation");
        }

        #region HELPER-PRIVATE

        private RecruitIntegrationResult YenibirisSyncronize(int companyId)
        {
            var settings = RecruitSettingsHelper.Instance(companyId);

            // Without a stored Yenibiris connection, this returns a failed result with a null
            // Context and never touches the client.
            if(!settings.YBI_Connection)
            {
                return new RecruitIntegrationResult(null)
                {
                    Status = false,
                    Messages = { "Senkronizasyon yapılamaz, ilk iş olarak, web portalındaki işe alım ayarlarındawww.yenibiris.com kullanıcı bilgilerinizi tanımlayınız." }
                };
            }

            using (_integration)
            {
                var context = new RecruitIntegrationContext() 
                { 
                    CompanyId = companyId, 
                    IsConnectedBefore = true,
                    UserName = settings.YBI_UserName,
                    Password = settings.YBI_Password
                };

                // The client reads RecruitAccountId from the context, so it must be resolved
                // before Syncronize.
                context.RecruitAccountId = GetAccountId(context);
                return _integration.Syncronize(context);
            }
        }

        private static int GetAccountId(RecruitIntegrationContext context)
        {
            // Lookup and insert both use the user name truncated to 50 characters. A longer name
            // still finds the account created for it.
            var account = RecruitAccountDAO.GetAccountByUser(STool.Truncate(context.UserName, 50));

            //insert
            if (account == null)
            {
                // Runs on first sync for a user name. The account is stored already activated.
                var entity = new AccountEntity()
                {
                    Email = STool.Truncate(context.UserName, 50),
                    EntityId = context.CompanyId,
                    Password = STool.Truncate(Encryption.EncryptSha512(context.Password), 128),
                    ActivationCode = Guid.NewGuid().ToString(),
                    Activated = true //aktif insert, onaydan gecmis
                };

                BaseDAO.Save(entity);

                return entity.Id; //oto id atanacagiçin bos olanini donme yoksa hata
            }

            return account.Id;
        }
        #endregion
    }
}
