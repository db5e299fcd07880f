/*
 * Writes a user's session record by calling the NSP_FRNETSESGUNCELLE stored procedure, with the
 * name resolved per company. UpdateNetSession first looks up the user by branch and SSO id and
 * throws if none is found. It then sets the process id on the database session and gathers flag
 * values from several parameter tables, each helper opening its own persister. Finally it executes
 * the procedure and commits. The debugging variant skips the flag queries and sends fixed values.
 * The flag helpers return text or int values and fall back to "H" or 0 when nothing is found; some
 * of them short-circuit on the license main version.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Data;

namespace ManagedBridge.BasicSet
{
    public class BasicSetBridge : BridgeBase
    {
        /// <summary>
        /// Passed through NDbUtil.GetTableName with the company before use, so the procedure name
        /// is resolved per company in the same way as the table names.
        /// </summary>
        protected const string COMMAND_TEXT = "NSP_FRNETSESGUNCELLE";

        /// <summary>
        /// Casts the base Parameters back to the concrete type; the constructor accepts only
        /// BasicSetBridgeParamaters, so the cast holds for any instance built through it.
        /// </summary>
        public BasicSetBridgeParamaters BasicSetParameters { get { return (BasicSetBridgeParamaters)Parameters; } }

        public BasicSetBridge(BasicSetBridgeParamaters parameters, bool debugging) : base(parameters, debugging) { }

        public override void UpdateNetSession()
        {
            // The user must exist before anything is written; GetUser finds nothing when no
            // TBLKULLANP row matches both branch and SSO id, and the method then throws without
            // touching the session.
            var user = GetUser();
            if (user.NotAssigned())
            {
                throw new Exception("User not found for given sso user id");
            }

            using (var ctx = new NPersister())
            {
                // Sets the process id on the database session before the procedure command is
                // built; SetProcessId opens its own persister rather than using ctx.
                SetProcessId();

                NDbCommand command = ctx.CreateDbCommand();
                command.CommandText = NDbUtil.GetTableName(COMMAND_TEXT, BasicSetParameters.Company);
                command.CommandType = CommandType.StoredProcedure;
                command.AddParameter("PNETUSERID", user.UserId);
                command.AddParameter("PNETUSERNAME", user.UserNameDecrypted);
                command.AddParameter("PISLETME_KODU", BasicSetParameters.EntityId);
                command.AddParameter("PSUBE_KODU", BasicSetParameters.BranchId);
                // Each flag helper runs its own query in a separate persister while this command
                // is being filled. KeepLogs, AdvancedSecurity and Workplace read License, which is
                // loaded only by the non-debugging constructor.
                command.AddParameter("PMERKEZMI", IsHeadquarter());
                command.AddParameter("PLOGTUTULACAK", KeepLogs());
                command.AddParameter("PILERIGUVENLIKSISTEMI", AdvancedSecurity());
                command.AddParameter("PNETUSERGRPID", user.UserGroupId);
                command.AddParameter("PWORKPLACEVARMI", Workplace());
                command.AddParameter("PCARIKULTIPI", CurrentAccountUserType());
                command.AddParameter("PMUHKULTIPI", AccountingUserType());
                command.AddParameter("PESNEKYAPVARMI", Configuration());

                // The net key is derived from the same ProcessId that SetProcessId writes to the
                // session.
                command.AddParameter("PNETKEY", BridgeHelper.GetNetDbKey(BasicSetParameters.ProcessId));
                command.ExecuteNonQuery();
                // If ExecuteNonQuery throws, this Commit is skipped and ctx is disposed by the
                // using block.
                ctx.Commit();
            }
        }

        /// <summary>
        /// Makes the same call as UpdateNetSession, but every flag is fixed: headquarter "E", the
        /// other text flags "H" and both user types 0. No parameter tables are read and License is
        /// never touched, so this works when the constructor skipped LoadLicense.
        /// </summary>
        public override void UpdateNetSessionForDebugging()
        {
            var user = GetUser();
            if (user.NotAssigned())
            {
                throw new Exception("User not found for given sso user id");
            }

            using (var ctx = new NPersister())
            {
                SetProcessId();

                NDbCommand command = ctx.CreateDbCommand();
                command.CommandText = NDbUtil.GetTableName(COMMAND_TEXT, BasicSetParameters.Company);
                command.CommandType = CommandType.StoredProcedure;
                command.AddParameter("PNETUSERID", user.UserId);
                command.AddParameter("PNETUSERNAME", user.UserNameDecrypted);
                command.AddParameter("PISLETME_KODU", BasicSetParameters.EntityId);
                command.AddParameter("PSUBE_KODU", BasicSetParameters.BranchId);
                command.AddParameter("PMERKEZMI", "E");
                command.AddParameter("PLOGTUTULACAK", "H");
                command.AddParameter("PILERIGUVENLIKSISTEMI", "H");
                command.AddParameter("PNETUSERGRPID", user.UserGroupId);
                command.AddParameter("PWORKPLACEVARMI", "H");
                command.AddParameter("PCARIKULTIPI", 0);
                command.AddParameter("PMUHKULTIPI", 0);
                command.AddParameter("PESNEKYAPVARMI", "H");

                command.AddParameter("PNETKEY", BridgeHelper.GetNetDbKey(BasicSetParameters.ProcessId));
                command.ExecuteNonQuery();
                ctx.Commit();
            }
        }

        public override MainProductType GetProductType() => MainProductType.TemelSet;

        /// <summary>
        /// Reads MERKEZMI for the branch and entity pair; a missing row or a null column yields
        /// "H".
        /// </summary>
        private string IsHeadquarter()
        {
            using (var ctx = new NPersister())
            {
                string result = ctx.CreateSQLQuery($"SELECT MERKEZMI FROM {NDbUtil.GetTableName("TBLSUBELER", BasicSetParameters.Company)} WHERE SUBE_KODU=:branchId and ISLETME_KODU=:entityId")
                                   .SetParameter("branchId", BasicSetParameters.BranchId)
                                   .SetParameter("entityId", BasicSetParameters.EntityId)
                                   .UniqueResult<string>();

                return result ?? "H";
            }
        }

        private string KeepLogs()
        {
            // The Integrated and Netlite main versions return "H" without touching the database.
            var netVersion = BridgeHelper.MainVersion(License.ProductId);

            if (netVersion == ManagedBridge.License.MainVersion.Integrated || netVersion == ManagedBridge.License.MainVersion.Netlite)
                return "H";

            using (var ctx = new NPersister())
            {
                // The second query runs only when LOGTUTULSUN for the branch equals exactly "E";
                // null, any other value or a missing row give "H".
                if (ctx.CreateSQLQuery($"SELECT LOGTUTULSUN FROM {NDbUtil.GetTableName("TBLLOGPARAM", BasicSetParameters.Company)} WHERE SUBE_KODU = :branchId")
                       .SetParameter("branchId", BasicSetParameters.BranchId)
                       .UniqueResult<string>() == "E")
                {
                    // Resolves SIRKETLER30 with a fixed company argument instead of
                    // BasicSetParameters.Company and filters that table by the request's company;
                    // the value returned is SADECEOKU.
                    string result = ctx.CreateSQLQuery($"SELECT SADECEOKU FROM {NDbUtil.GetTableName("SIRKETLER30", "DORLEVEL")} WHERE SIRKET=:company")
                                       .SetParameter("company", BasicSetParameters.Company)
                                       .UniqueResult<string>();

                    return result ?? "H";
                }

                return "H";
            }
        }

        private string Workplace()
        {
            var netVersion = BridgeHelper.MainVersion(License.ProductId);

            if (netVersion == ManagedBridge.License.MainVersion.Integrated || netVersion == ManagedBridge.License.MainVersion.Netlite)
                return "H";

            // Besides the version check, the license must contain the Workflpace module, otherwise
            // "H" is returned before any query.
            if (!BridgeHelper.ContainsModule(License, ManagedBridge.License.Modules.Workflpace)) return "H";

            using (var ctx = new NPersister())
            {
                string result = ctx.CreateSQLQuery($"SELECT WORKPLACEVARMI FROM {NDbUtil.GetTableName("TBLPARAM", BasicSetParameters.Company)} WHERE SUBE_KODU=:branchId")
                                   .SetParameter("branchId", BasicSetParameters.BranchId)
                                   .UniqueResult<string>();

                return result ?? "H";
            }
        }

        private string Configuration()
        {
            using (var ctx = new NPersister())
            {
                // C_YEDEK5 of TBLSTOKPARAM for the entity is what feeds PESNEKYAPVARMI; a null
                // value or no row gives "H".
                string result = ctx.CreateSQLQuery($"SELECT C_YEDEK5 FROM {NDbUtil.GetTableName("TBLSTOKPARAM", BasicSetParameters.Company)} WHERE ISLETME_KODU=:entityId")
                                   .SetParameter("entityId", BasicSetParameters.EntityId)
                                   .UniqueResult<string>();

                return result ?? "H";
            }
        }

        private string AdvancedSecurity()
        {
            var netVersion = BridgeHelper.MainVersion(License.ProductId);

            // Uses the same version gate as KeepLogs and Workplace; past it, ILERIGUVENLIKSISTEMI
            // is read from TBLPARAM for the branch.
            if (netVersion == ManagedBridge.License.MainVersion.Integrated || netVersion == ManagedBridge.License.MainVersion.Netlite)
                return "H";

            using (var ctx = new NPersister())
            {
                string result = ctx.CreateSQLQuery($"SELECT ILERIGUVENLIKSISTEMI FROM {NDbUtil.GetTableName("TBLPARAM", BasicSetParameters.Company)} WHERE SUBE_KODU=:branchId")
                                   .SetParameter("branchId", BasicSetParameters.BranchId)
                                   .UniqueResult<string>();

                return result ?? "H";
            }
        }

        private int CurrentAccountUserType()
        {
            using (var ctx = new NPersister())
            {
                // Read untyped so that either a numeric or a text column can be converted, for
                // example "3" or 3 both become 3, while an unassigned result becomes 0.
                // Non-numeric text makes Convert.ToInt32 throw.
                var c_yedek = ctx.CreateSQLQuery($"SELECT C_YEDEK1 FROM {NDbUtil.GetTableName("TBLCARIPARAM", BasicSetParameters.Company)} WHERE ISLETME_KODU=:entityId")
                                 .SetParameter("entityId", BasicSetParameters.EntityId)
                                 .UniqueResult();

                return c_yedek.Assigned() ? Convert.ToInt32(c_yedek) : 0;
            }
        }

        private int AccountingUserType()
        {
            using (var ctx = new NPersister())
            {
                string result = ctx.CreateSQLQuery($"SELECT YEDEK4 FROM {NDbUtil.GetTableName("TBLMUHAPRM", BasicSetParameters.Company)} WHERE ISLETME_KODU=:entityId")
                                   .SetParameter("entityId", BasicSetParameters.EntityId)
                                   .UniqueResult<string>();

                // Exactly "E" gives 1; "H", null, any other text or no row give 0.
                return result == "E" ? 1 : 0;
            }
        }

        private Common.UserEntity GetUser()
        {
            using (var ctx = new NPersister())
            {
                // AliasToBean fills UserEntity by matching each column alias to a property name,
                // so these aliases must stay in step with UserEntity's properties.
                return ctx.CreateSQLQuery($"SELECT KULLANICI_NO as UserId,KULLANICI_ISIM as UserName,SUBE_KODU as BranchId,GRUPKODU as UserGroupId FROM {NDbUtil.GetTableName("TBLKULLANP", BasicSetParameters.Company)} WHERE SUBE_KODU=:branchId and SSOUSERID=:ssoUserId")
                          .SetParameter("branchId", BasicSetParameters.BranchId)
                          .SetParameter("ssoUserId", BasicSetParameters.SsoUserId)
                          .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<Common.UserEntity>())
                          .UniqueResult<Common.UserEntity>();
            }
        }
    }

    /// <summary>
    /// Company drives table-name resolution, EntityId and BranchId key the parameter-table queries,
    /// and ProcessId feeds both SetProcessId and the net key.
    /// </summary>
    public class BasicSetBridgeParamaters : IBridgeParameters
    {
        public string ProcessId { get; set; }

        public int SsoUserId { get; set; }

        public string Company { get; set; }

        public int EntityId { get; set; }

        public int BranchId { get; set; }
    }
}
