/*
 * Writes a session record for the HR product by calling NSP_FRNETSESGUNCELLE with user, entity and
 * flag values. The user is found by the derived ISYERI key and the SSO id. The flags come from
 * TBLKODPRM, TBLISLETMELER and TBLSIRKET, each read in its own persister before the procedure
 * command is built. Table and procedure names are used as written, without NDbUtil.GetTableName.
 * The debugging variant sends fixed values instead of reading those tables.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Data;

namespace ManagedBridge.HR
{
    public class HRBridge : BridgeBase
    {
        #region Props

        public HRBridgeParameters HRParameters { get { return (HRBridgeParameters)Parameters; } }

        #endregion Props

        public HRBridge(HRBridgeParameters parameters, bool debugging) : base(parameters, debugging)
        {
        }

        public override void UpdateNetSession()
        {
            var user = GetUser();
            // Throws before any further query or write when no TBLKULLANP row matches ISYERI and
            // the SSO id.
            if (user.NotAssigned())
            {
                throw new Exception("User not found for the given sso user id");
            }

            // Both lookups finish before the persister for the procedure is opened; TblKodParams
            // reads License, so this path needs the non-debugging constructor.
            TblKodParams(out string advancedSecurity, out string keepLogs);

            TblIsletmeler(out string sicilEx, out string isyeriEx);

            using (var ctx = new NPersister())
            {
                SetProcessId();

                NDbCommand command = ctx.CreateDbCommand();
                command.CommandText = "NSP_FRNETSESGUNCELLE";
                command.CommandType = CommandType.StoredProcedure;
                command.AddParameter("PNETUSERID", user.UserId);
                command.AddParameter("PNETUSERNAME", user.UserNameDecrypted);
                // PDISLETME_KODU gets the derived ISYERI text, while PISLETME_KODU gets the plain
                // numeric EntityId.
                command.AddParameter("PDISLETME_KODU", HRParameters.ISYERI);
                command.AddParameter("PISLETME_KODU", HRParameters.EntityId);
                command.AddParameter("PLOGTUTULACAK", keepLogs);
                command.AddParameter("PILERIGUVENLIKSISTEMI", advancedSecurity);
                command.AddParameter("PNETUSERGRPID", user.UserGroupId);
                command.AddParameter("PWORKPLACEVARMI", "H");
                command.AddParameter("PMERKEZMI", IsHeadquerter());
                command.AddParameter("PNETKEY", BridgeHelper.GetNetDbKey(HRParameters.ProcessId));
                // When TBLISLETMELER has no row for the entity, these two are still null from
                // TblIsletmeler's defaults.
                command.AddParameter("PUSESICILEX", sicilEx);
                command.AddParameter("PUSEISYERIEX", isyeriEx);
                command.ExecuteNonQuery();
                ctx.Commit();
            }
        }

        /// <summary>
        /// Reads only the user; every flag is a constant ("H" for the text flags, "E" for
        /// headquarter, 0 for both EX values), so it works without a loaded license.
        /// </summary>
        public override void UpdateNetSessionForDebugging()
        {
            var user = GetUser();
            if (user.NotAssigned())
            {
                throw new Exception("User not found for the given sso user id");
            }

            using (var ctx = new NPersister())
            {
                SetProcessId();

                NDbCommand command = ctx.CreateDbCommand();
                command.CommandText = "NSP_FRNETSESGUNCELLE";
                command.CommandType = CommandType.StoredProcedure;
                command.AddParameter("PNETUSERID", user.UserId);
                command.AddParameter("PNETUSERNAME", user.UserNameDecrypted);
                command.AddParameter("PDISLETME_KODU", HRParameters.ISYERI);
                command.AddParameter("PISLETME_KODU", HRParameters.EntityId);
                command.AddParameter("PLOGTUTULACAK", "H");
                command.AddParameter("PILERIGUVENLIKSISTEMI", "H");
                command.AddParameter("PNETUSERGRPID", user.UserGroupId);
                command.AddParameter("PWORKPLACEVARMI", "H");
                command.AddParameter("PMERKEZMI", "E");
                command.AddParameter("PNETKEY", BridgeHelper.GetNetDbKey(HRParameters.ProcessId));
                command.AddParameter("PUSESICILEX", 0);
                command.AddParameter("PUSEISYERIEX", 0);
                command.ExecuteNonQuery();
                ctx.Commit();
            }
        }

        public override MainProductType GetProductType() => MainProductType.InsanKaynaklari;

        private void TblKodParams(out string advancedSecurity, out string keepLogs)
        {
            advancedSecurity = "H";
            keepLogs = "H";

            using (var ctx = new NPersister())
            {
                TBLKODPRM prm = ctx.CreateSQLQuery("SELECT ILERIGUVENLIKSISTEMI as AdvancedSecurity,LOGTUT as Logging FROM TBLKODPRM WHERE ISYERI=:entity")
                                   .SetParameter("entity", HRParameters.ISYERI)
                                   .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<TBLKODPRM>())
                                   .UniqueResult<TBLKODPRM>();

                // With no TBLKODPRM row, both outputs keep "H". AdvancedSecurity is taken only for
                // the Integrated or Standard main versions, while Logging is taken for every
                // version; null columns fall back to "H".
                if (prm.Assigned())
                {
                    var netVersion = BridgeHelper.MainVersion(License.ProductId);
                    if (netVersion == ManagedBridge.License.MainVersion.Integrated || netVersion == ManagedBridge.License.MainVersion.Standard)
                    {
                        advancedSecurity = prm.AdvancedSecurity ?? "H";
                    }

                    keepLogs = prm.Logging ?? "H";
                }
            }
        }

        private void TblIsletmeler(out string sicilEx, out string isyeriEx)
        {
            sicilEx = null;
            isyeriEx = null;

            using (var ctx = new NPersister())
            {
                // The aliases SicilEx and IsyeriEx must match the TBLISLETMELER properties for
                // AliasToBean to fill them.
                TBLISLETMELER prm = ctx.CreateSQLQuery("SELECT C_YEDEK3 as SicilEx,C_YEDEK4 as IsyeriEx FROM TBLISLETMELER WHERE ISLETME_KODU = :entity")
                                   .SetParameter("entity", HRParameters.EntityId)
                                   .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<TBLISLETMELER>())
                                   .UniqueResult<TBLISLETMELER>();

                if (prm.Assigned())
                {
                    // A row that is present but has a null column yields "0" instead of null.
                    sicilEx = prm.SicilEx ?? "0";
                    isyeriEx = prm.IsyeriEx ?? "0";
                }
            }
        }

        private ManagedBridge.Common.UserEntity GetUser()
        {
            using (var ctx = new NPersister())
            {
                return ctx.CreateSQLQuery("SELECT KULLANICI_NO as UserId,KULLANICI_ISIM as UserName,SUBE_KODU as BranchId,GRUPKODU as UserGroupId FROM TBLKULLANP WHERE ISYERI=:entity and SSOUSERID=:ssoUserId")
                          .SetParameter("entity", HRParameters.ISYERI)
                          .SetParameter("ssoUserId", HRParameters.SsoUserId)
                          .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<Common.UserEntity>())
                          .UniqueResult<ManagedBridge.Common.UserEntity>();
            }
        }

        private string IsHeadquerter()
        {
            using (var ctx = new NPersister())
            {
                // A missing row or a null MERKEZ gives "H".
                return ctx.CreateSQLQuery("SELECT MERKEZ FROM TBLSIRKET WHERE ISYERI=:entity")
                          .SetParameter("entity", HRParameters.ISYERI)
                          .UniqueResult<string>() ?? "H";
            }
        }
    }

    public class HRBridgeParameters : IBridgeParameters
    {
        public string ProcessId { get; set; }

        public int SsoUserId { get; set; }

        public int EntityId { get; set; }

        /// <summary>
        /// Derived key used wherever HR queries filter on ISYERI: EntityId 12 gives "12RCNIK".
        /// </summary>
        internal string ISYERI { get { return $"{EntityId}RCNIK"; } }
    }

    internal class TBLISLETMELER
    {
        public string SicilEx { get; set; }

        public string IsyeriEx { get; set; }
    }

    /// <summary>
    /// Result shape for TblKodParams, filled by AliasToBean from the query's column aliases.
    /// </summary>
    internal class TBLKODPRM
    {
        public string AdvancedSecurity { get; set; }

        public string Logging { get; set; }
    }
}
