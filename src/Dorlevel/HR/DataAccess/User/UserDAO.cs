/*
 * Reads and writes user accounts and their single-sign-on, employee and admin-flag links, mostly
 * through named NHibernate queries that each run in a short-lived NPersister. User names are held
 * encrypted in the database, so lookups encrypt the input before querying and several fetches
 * decrypt the stored name before returning it. GenerateUsername builds a candidate name and hands
 * it to CheckUsernameExistence, which adds a numeric suffix until an unused name is found. Raw SQL
 * scripts such as the report password one bypass NHibernate and run through BatchSqlExecuter on a
 * plain SqlConnection inside one SqlTransaction.
 */
namespace Dorlevel.HR.DataAccess.User
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.HR.Entity.User;
    using NHibernate.Transform;
    using Dorlevel.Framework.Persister;
    using System.Data.SqlClient;
    using Dorlevel.Framework.Persister.Cfg;
    using NHibernate.Util;
    using NHibernate;
    using Dorlevel.HR.Entity.Common.Application;
    using Dorlevel.HR.Lib;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Entity.ShareInfo;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Common.LifeEvent;
    using Dorlevel.Framework.Persister.Transaction;
    using Dorlevel.HR.Lib.Authorization.Entity;
    using Dorlevel.HR.DataAccess.Integration;

    public class UserDAO
    {
        public static string GenerateUsername(string company, HRUserEntity entity)
        {
            // Builds the first initial, a dot and the surname with its spaces removed, then passes
            // that through the Turkish converter, upper-cases it and applies ToEnglish; for Name
            // "Ali" and Surname "Van Dyk" the raw form is "A.VanDyk" before those conversions.
            // Name must hold at least one character or Substring throws.
            string candidateUsername = TurkishConvertor.ConvertToTurkish(string.Format("{0}.{1}", entity.Name.Substring(0, 1), entity.Surname.Replace(" ", ""))).ToUpperInvariant().ToEnglish();
            // Caps the base name at 12 characters, so a 15-character "A.ABCDEFGHIJKLM" becomes
            // "A.ABCDEFGHIJ"; the numeric suffix is added after this cut, so the final name can be
            // longer than 12.
            candidateUsername = candidateUsername.Length > 12 ? candidateUsername.Substring(0, 12) : candidateUsername;
            // The value returned is the encrypted form of the free name, not plain text.
            return UserDAO.CheckUsernameExistence(candidateUsername, company, 0);
        }

        public static string CheckUsernameExistence(string username, string company, int trial)
        {
            // Trial 0 tries the bare name and each later call appends the trial number, so a taken
            // "A.YILMAZ" is retried as "A.YILMAZ1", then "A.YILMAZ2" and so on.
            string candidateUsername = username + (trial == 0 ? string.Empty : trial.ToString());
            using (NPersister persister = new NPersister())
            {
                // Stored names are encrypted, so the candidate is encrypted before it is compared
                // with KULLANICI_ISIM.
                string usernameEnc = SecurityHelper.Encrypt(candidateUsername);
                // kullanıcı adına sahip kayıt kullanilmis mi diye bakılıyor.
                var result = persister.CreateSQLQuery(@"SELECT KULLANICI_NO FROM TBLKULLANP WHERE KULLANICI_ISIM=:userName")
                    .SetParameter("userName", usernameEnc).List();
                if (result.Count == 0)
                {
                    return usernameEnc;
                }
                else
                {
                    // Recurses with the original base name, not the suffixed one, so each new
                    // suffix replaces the previous one instead of piling up.
                    return UserDAO.CheckUsernameExistence(username, company, trial + 1);
                }
            }
        }

        public static short GetMaxUserNo(string isyeri)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetMaxUserNo");
                // Each row overwrites maxUserNo, so the result is the last row's value, and 0 when
                // the query returns nothing. A value outside the short range makes Convert.ToInt16
                // throw OverflowException.
                var result = query.SetString("Company", isyeri).List();
                short maxUserNo = 0;
                foreach (var item in result)
                {
                    maxUserNo = Convert.ToInt16(item);
                }
                return maxUserNo;
            }
        }

        /// <summary>
        /// Yöneticinin rapor parolasını aktifleştirir.
        /// </summary>
        /// <param name="employeeId">Çalışan No</param>
        public static void UpdateRepPassword(int employeeId)
        {
            StringBuilder result = new StringBuilder();
            // The script text comes from the OrgItemIntegrationSqlResources.LH_PERSON resource;
            // AppendLine adds a trailing line break.
            result.AppendLine($"{OrgItemIntegrationSqlResources.LH_PERSON}");

            string script = result.ToString();
            // Values are filled in by plain text replacement, not bound as parameters: every
            // ":EmployeeId" occurrence becomes the number, e.g. 1042, and every "$V(Firm)" becomes
            // the configured work area.
            script = script.Replace(":EmployeeId", employeeId.ToString());
            script = script.Replace("$V(Firm)", ProductConf.WorkArea.ToString());

            BatchSqlExecuter(script);
        }

        /// <summary>
        /// Sql script'ini bir transaction içinde çalıştırır.
        /// </summary>
        private static void BatchSqlExecuter(string script)
        {
            Subtext.Scripting.SqlScriptRunner runner = new Subtext.Scripting.SqlScriptRunner(script);
            // Uses the "dorlevel" connection string directly, so the script runs outside any
            // NPersister session or NTransaction.
            using (SqlConnection connection = new SqlConnection(NEnvironment.ConnectionStrings["dorlevel"]))
            {
                connection.Open();
                using (SqlTransaction trans = connection.BeginTransaction())
                {
                    // Commit is reached only when Execute returns without throwing; if it throws,
                    // disposing the uncommitted SqlTransaction rolls the whole script back.
                    runner.Execute(trans);
                    trans.Commit();
                }
            }
        }

        public static void Save(HRUserPEntity entity)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    // The persister is committed and disposed before the outer NTransaction
                    // commits; an exception from Save skips both commits.
                    persister.Save(entity);
                    persister.Commit();
                }
                transaction.Commit();
            }
        }

        public static void Delete(HRUserPEntity entity)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    // Uses the same commit order as Save: first the persister, then the outer
                    // transaction.
                    persister.Delete(entity);
                    persister.Commit();
                }

                transaction.Commit();
            }
        }

        public static void Update(HRUserPEntity entity)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    // Update follows the same two-step commit as Save and Delete.
                    persister.Update(entity);
                    persister.Commit();
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// Kullanıcı nesnesini dondurur.
        /// </summary>
        public static HRUserEntity FetchById(int id)
        {
            HRUserEntity user = BaseDAO.Get<HRUserEntity>(id);
            // The returned entity's UserName is overwritten with the decrypted text, so from here
            // on it holds plain text.
            user.UserName = SecurityHelper.Decrypt(user.UserName);
            return user;
        }

        /// <summary>
        /// Dorlevel Employee ızerinden kullanıcı isim bilgisini doner.
        /// </summary>
        public static string FetchEmpBySsoUserId(int ssoUserId, string company, out int entityId)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetEmpUserBySso");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);

                // UniqueResult yields null when no row matches and throws when more than one does.
                var obj = query.UniqueResult();

                if (obj.Assigned())
                {
                    // The row is an array: index 0 is the encrypted user name and index 1 is the
                    // id returned through entityId.
                    object[] objPerson = obj as object[];
                    entityId = objPerson[1].ToInt();
                    return SecurityHelper.Decrypt(objPerson[0].ToString());
                }
                // With no match the method returns a null name and sets entityId to -1.
                entityId = -1;
                return null;
            }
        }

        /// <summary>
        /// Kullanıcı adını doner.
        /// </summary>
        public static string FetchBySsoUserId(int ssoUserId, string company, out int netUserId)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetUserBySso");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);

                var obj = query.UniqueResult();

                if (obj.Assigned())
                {
                    // Index 0 is the encrypted user name and index 1 is the id returned as
                    // netUserId; with no row the method returns null and -1, as
                    // FetchEmpBySsoUserId does.
                    object[] objUser = obj as object[];
                    netUserId = objUser[1].ToInt();
                    return SecurityHelper.Decrypt(objUser[0].ToString());
                }
                netUserId = -1;
                return null;
            }
        }

        /// <summary>
        /// Kullanıcının dorlevel de personel bilgisine bağlı olarak
        /// kullanıcı bilgisini doner (Login timeout).
        /// </summary>
        public static int FetchByDorlevelUsername(string netUsername, string company)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetUserByNetUsername");
                // The plain name is encrypted first because the stored column holds encrypted
                // names.
                query.SetParameter("NetUsername", SecurityHelper.Encrypt(netUsername));
                query.SetParameter("Company", company);

                var obj = query.UniqueResult();

                if (obj.Assigned())
                {
                    // The query returns a single scalar user id, converted here to int; -1 below
                    // means no user matched.
                    return Convert.ToInt32(obj);
                }

                return -1;
            }
        }

        /// <summary>
        /// Kullanıcı nesnesini dondurur.
        /// </summary>
        public static HRUserEntity FetchById2(int? id)
        {
            // A null id yields a blank new entity, while an id with no matching user yields null,
            // so the two empty cases give different results.
            if (id == null)
                return new HRUserEntity();


            // Matches on EmployeeId, not on the user key; if several users share the employee, the
            // first in the list is returned.
            IList<HRUserEntity> users = BaseDAO.GetByExpression<HRUserEntity>(i => i.EmployeeId == id);
            if (users.Count > 0)
            {
                HRUserEntity user = users.First();
                user.UserName = SecurityHelper.Decrypt(user.UserName);
                return user;
            }
            else
                return null;
        }
        public static HRUserPEntity FetchByEmployeeId(int id)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetUserEntity").SetInt32("EmployeeId", id);
                IList<HRUserPEntity> list = query.List<HRUserPEntity>();
                HRUserPEntity entity = new HRUserPEntity();
                // Each row overwrites entity, so the last row wins; with no rows a blank new
                // HRUserPEntity is returned rather than null.
                foreach (var item in list)
                {
                    entity = item;
                }

                return entity;
            }
        }

        /// <summary>
        /// Personel idden Kullanıcı sorgular.
        /// </summary>
        /// <param name="id"></param>
        public static HRUserPEntity FetchByEmployeeId2(int id)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetUserEntity").SetInt32("EmployeeId", id);
                // Uses the same named query as FetchByEmployeeId but reads one untyped row; more
                // than one row makes UniqueResult throw.
                object obj = query.UniqueResult();
                HRUserPEntity entity = new HRUserPEntity();
                if (obj.Assigned())
                {
                    // Fields are read by column position, so reordering the query's columns breaks
                    // this mapping. UserName and Password are copied as stored, without
                    // decryption.
                    object[] objUser = obj as object[];
                    entity.Company = objUser[0].ToString();
                    entity.UserName = objUser[2].ToString();
                    entity.Password = objUser[5].ToString();
                    entity.SsoUserId = objUser[53].ToInt();
                    entity.EmployeeId = objUser[51].ToInt();
                }

                return entity;
            }
        }

        /// <summary>
        /// Kullanıcı adı ve parola bilgisini SSO_USER table'ından getirir.
        /// </summary>
        public static LogonDetail FetchBySsoUserId(int ssoUserId)
        {
            using (NPersister persister = new NPersister())
            {
                // This overload returns the SSO name and encrypted password, or null when no row
                // matches.
                object obj = persister.GetNamedQuery("GetSsoUserInfo").SetInt32("ssoUserId", ssoUserId).UniqueResult();
                LogonDetail entity = new LogonDetail();
                if (obj.Assigned())
                {
                    object[] objUser = obj as object[];
                    entity.SsoUserName = objUser[0].ToString();
                    entity.SsoUserEncPassword = objUser[1].ToString();

                    // Column 2 can be null, and calling ToString on it would throw, so in that
                    // case the Sid is left null.
                    if (objUser[2] != null)
                        entity.SsoUserSid = objUser[2].ToString();
                    else
                        entity.SsoUserSid = null;

                    return entity;
                }

                return null;

            }
        }

        /// <summary>
        /// Login olan NT Kullanıcısı Ntusername e gore User tablosundan verileri getirir.
        /// Rapor işlemlerinde log a login kaydına ihtiyaç vardı. Bu yüzden dondürülüyor.
        /// </summary>
        public static LogonDetail FetchByNtUserName(string ntUserName)
        {
            using (NPersister persister = new NPersister())
            {
                // The NT name is passed as given, without the encryption used by the user-name
                // lookups.
                object obj = persister.GetNamedQuery("GetUserByNtName").SetString("NtUserName", ntUserName).UniqueResult();
                LogonDetail entity = new LogonDetail();
                if (obj.Assigned())
                {
                    object[] objUser = obj as object[];
                    entity.BranchId = objUser[0].ToInt();
                    entity.CompanyId = objUser[0].ToInt();
                    entity.UserId = objUser[1].ToInt();
                    entity.GroupId = -999; //Currently Dorlevel Groups do not synch, so single group is used for all Dorlevel HR users
                    return entity;
                }
                return null;
            }
        }

        /// <summary>
        /// Recruit entegrasyon kullanıcısını getirir.
        /// </summary>
        public static HRUserBaseEntity GetRecruitUser(string userName, int entityId)
        {
            using (NPersister persister = new NPersister())
            {
                // This lookup encrypts with NToolkit.Security.DorlevelEncrypt, a different helper
                // from the SecurityHelper.Encrypt used elsewhere in this class.
                string netUserEncyrpted = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelEncrypt(userName);

                string netUserCompany = "%RCNIK";

                // An entityId of -1 keeps the value "%RCNIK"; any other id is put in front, so 7
                // gives "7RCNIK".
                if (entityId != -1)
                {
                    netUserCompany = string.Format("{0}RCNIK", entityId);
                }

                IList<HRUserBaseEntity> user = persister.GetNamedQuery("GetRecruitUser")
                    .SetParameter("userName", netUserEncyrpted)
                    .SetParameter("company", netUserCompany)
                    .SetResultTransformer(Transformers.AliasToBean<HRUserBaseEntity>())
                    .List<HRUserBaseEntity>();

                // Throws when no recruit user matches; when several match, the first one is used.
                if (!user.Any())
                {
                    throw new Exception("No recruit integration user exists for authentication operations");
                }

                return user.First();
            }
        }

        public static void EnsureAdminMiIsNotNull(int ssoUserId, string company)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("EnsureAdminMiIsNotNull");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);

                // UniqueResult is used only to run the named query, and its result is discarded;
                // the Commit that follows commits the persister's work.
                query.UniqueResult();
                persister.Commit();
            }
        }

        public static bool IsUserAdmin(int ssoUserId, string company)
        {
            using (NPersister persister = new NPersister())
            {
                var result = persister.GetNamedQuery("GetAsAdmin")
                    .SetParameter("SsoUserId", ssoUserId)
                    .SetParameter("Company", company)
                    .UniqueResult();

                // Only the exact, case-sensitive value "E" counts as admin; any other value
                // returns false.
                string userType = result.ToString();
                return userType == "E";
            }
        }

        public static void SetAsAdminTrue(int ssoUserId, string company)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetAsAdminTrue");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);

                // Runs the named query for its effect and then commits, in the same way as
                // EnsureAdminMiIsNotNull.
                query.UniqueResult();
                persister.Commit();
            }
        }

        public static void SetAsAdminFalse(int ssoUserId, string company)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetAsAdminFalse");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);

                // Counterpart of SetAsAdminTrue, using the SetAsAdminFalse query with the same
                // run-then-commit steps.
                query.UniqueResult();
                persister.Commit();
            }
        }
    }
}
