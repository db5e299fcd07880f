using Dorlevel.Framework.Persister;

using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using NHibernate;
using NHibernate.Transform;

using System.Data;


using Dorlevel.HR.Entity.User;

using Dorlevel.Framework.Resource;
using ManagedBridge.HR;


namespace Dorlevel.HR.DataAccess.Bridge
{
    /// <summary>
    /// Bridge that finds the HR user by user name rather than by SSO user id.
    /// </summary>
    public class HRCustomBridge : ManagedBridge.HR.HRBridge
    {
        protected string UserName
        {
            get;
            private set;
        }

        public HRCustomBridge(HRBridgeParameters parameters, bool debugging, string userName)
            : base(parameters, debugging)
        {
            UserName = userName;
        }

        public override void UpdateNetSession()
        {
            // Checked first because the lookup cannot run without a name.
            if (UserName.NotAssigned())
            {
                throw new System.Exception("User name is not assigned");
            }

            var user = GetWithUserName();

            if (user.NotAssigned())
            {
                throw new System.Exception("User not found for the given sso user id");
            }

            using (NPersister persist = new NPersister())
            {
                base.SetProcessId();

                var command = persist.CreateDbCommand();
                command.CommandText = "NSP_FRNETSESGUNCELLE";
                command.CommandType = CommandType.StoredProcedure;

                //hr bridge parameters
                command.AddParameter("PNETUSERID", user.UserId);
                // The plain name is sent here, unlike the encrypted one used for the lookup.
                command.AddParameter("PNETUSERNAME", UserName);
                command.AddParameter("PDISLETME_KODU", HRParameters.EntityId + "RCNIK");
                command.AddParameter("PISLETME_KODU", HRParameters.EntityId);

                //default sp parameters
                command.AddParameter("PLOGTUTULACAK", "H");
                command.AddParameter("PILERIGUVENLIKSISTEMI", "H");
                command.AddParameter("PNETUSERGRPID", user.GroupCode);
                command.AddParameter("PWORKPLACEVARMI", "H");
                command.AddParameter("PMERKEZMI", "E");
                // Key is built from the process id, so it changes with every session.
                command.AddParameter("PNETKEY", (HRParameters.ProcessId + "<NET_DB_SECRET>").DorlevelEncrypt());
                command.AddParameter("PUSESICILEX", 0);
                command.AddParameter("PUSEISYERIEX", 0);

                command.ExecuteNonQuery();

                persist.Commit();
            }
        }

        public HRUserBaseEntity GetWithUserName()
        {
            using (NPersister persist = new NPersister())
            {
                var query = persist.CreateSQLQuery("SELECT KULLANICI_NO as UserId,KULLANICI_ISIM as UserName,GRUPKODU as GroupCode FROM TBLKULLANP WHERE ISYERI=:entity and KULLANICI_ISIM=:userName");
                // The "RCNIK" suffix on the entity id must stay the same as in PDISLETME_KODU, or
                // lookup and session refer to different workplaces.
                query.SetParameter("entity", HRParameters.EntityId + "RCNIK");
                // User names are stored encrypted, so the lookup compares against the encrypted
                // form; a plain name never matches.
                query.SetParameter("userName", UserName.DorlevelEncrypt());
                query.SetResultTransformer(Transformers.AliasToBean<HRUserBaseEntity>());

                // Yields null when no row matches, which UpdateNetSession rejects; throws if more
                // than one row matches.
                HRUserBaseEntity user = query.UniqueResult<HRUserBaseEntity>();

                return user;
            }
        }
    }
}
