using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity.User;
using NHibernate;
using NHibernate.Transform;
using System.DirectoryServices;
using System;
using System.DirectoryServices.AccountManagement;

namespace Dorlevel.HR.Business.User
{
    /// <summary>
    /// AD (Active Directory - Microsoft Domain Service) işlemlerinin gerçekleştirildiği işlem sınıfı
    /// </summary>
    public class ActiveDirectoryBusiness : HrBaseBusiness
    {
        /// <summary>
        /// HR User Nesnesi Ile Hangi Kullanıcı Bilgisi Eş Leşiyor Ise, Domain Ile İlgili User Bilgisini Bulup Sso User Nesnesindeki Ilgili Kolonlara Atar, Otomatik Olarak Zamanlayicidan Çalıştirılır
        /// </summary>
        public void MapActiveDirectoryUsers()
        {
            // Tüm hr user ları çekiyoruz
            IList<HRUserEntity> hrUsers = BaseDAO.GetByExpression<HRUserEntity>(i => i.UserName != null && i.EmployeeId != 0 && i.SsoUserId != 0, 0);
            // With no candidate users the directory is not queried at all.
            if (hrUsers.Count > 0)
            {
                // Active Directory  ile ilgili bilgileri ekrandan alıyoruz
                SsoActiveDirectorySettingsDTO settings = UserDAO.GetSsoActiveDirectorySettings();
                // Tüm domain e ait kullanıcı bilgilerini çekiyoruz
                IList<SsoUserActiveDirectoryDTO> allDomainUsers = GetDomainUsers(settings);
                // Tüm employee e ait work mail bilgilerini çekiyoruz
                IList<EmployeeWorkMailDTO> employeeWorkMails = GetEmployeeWorkMails();

                // Matching goes through work mail, so without work mails no user can be linked.
                if (employeeWorkMails.Count > 0)
                {
                    // hr e kayıtlı kullanıcıların DomainUserId kolonu boş olanlardan linkleme yapmalı
                    // SSO_USERS  tablosundaki mevcut kullanıcılarda hangilerinin DomainUserId bilgileri boş"(SId yada SIdDomainUserName) onu buluyoruz
                    List<SsoUserActiveDirectoryInfoDTO> nullActiveDirectoryIds = GetSsoUserActiveDirectoryInfo().Where(i => string.IsNullOrEmpty(i.UserSId) && string.IsNullOrEmpty(i.DomainUserName)).ToList();
                    if (nullActiveDirectoryIds.Count > 0)
                    {
                        foreach (HRUserEntity user in hrUsers)
                        {
                            // Only SSO users missing both the SId and the domain user name are
                            // linked. Users holding either value are left unchanged.
                            if (nullActiveDirectoryIds.Any(i => i.Id == user.SsoUserId))
                            {
                                // First throws when the employee has no work mail row or no
                                // enabled directory user has that mail. The catch skips that user
                                // and the loop continues with the rest. Both mails are compared in
                                // upper invariant case. The stored name has the form "context
                                // name\SamAccountName".
                                try
                                {
                                    // önce employee workmail bilgilerinden employee kaydına eş leme yapıyoruz
                                    string workMail = employeeWorkMails.First(i => i.EmployeeId == user.EmployeeId).WorkMail.ToUpperInvariant();
                                    // employee a ait workmail bilgiyle ilgili user bilgisini active directory den alıyoruz
                                    SsoUserActiveDirectoryDTO userActiveDirectory = allDomainUsers.First(i => i.Mail == workMail);
                                    // Active Directory den almış olduğumuz SId ve user name bilgileri ile Sso user a linkliyoruz
                                    SetActiveDirectoryInformations(user.SsoUserId, userActiveDirectory.Ctx + "\\" + userActiveDirectory.DomainName, userActiveDirectory.SId);
                                }
                                catch (Exception)
                                { }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get domain users
        /// </summary>
        /// <param name="settings">setting value</param>
        public IList<SsoUserActiveDirectoryDTO> GetDomainUsers(SsoActiveDirectorySettingsDTO settings)
        {
            // The refresh binds to the directory with the configured credentials. A failed bind
            // throws here, before any search is made.
            RefreshDirectoryCache(settings);
            var ctx = new PrincipalContext(ContextType.Domain, settings.ActiveDirectoryDomainName, settings.ActiveDirectoryOrgUnit, settings.ActiveDirectoryUsername, settings.ActiveDirectoryUserPassword);
            var searcher = new PrincipalSearcher(new UserPrincipal(ctx));
            var list = new List<SsoUserActiveDirectoryDTO>();
            // Results are ordered by SamAccountName. Only users with a display name and Enabled
            // explicitly true are kept, so an unknown (null) Enabled state is excluded. A missing
            // mail is stored as an empty string.
            foreach (UserPrincipal userADInfo in searcher.FindAll().OrderBy(t => t.SamAccountName))
            {
                if (userADInfo != null)
                {
                    if (userADInfo.DisplayName != null)
                    {
                        if (userADInfo.Enabled != null)
                            if ((bool)userADInfo.Enabled)
                            {
                                list.Add(new SsoUserActiveDirectoryDTO
                                {
                                    DomainName = userADInfo.SamAccountName,
                                    Mail =
                                        !string.IsNullOrEmpty(userADInfo.EmailAddress)
                                            ? userADInfo.EmailAddress.ToUpperInvariant()
                                            : string.Empty,
                                    SId = userADInfo.Sid.Value,
                                    Ctx = ctx.Name
                                });
                            }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Şirkette çalışan tüm aktif(çalışanların) workmail bilgileri
        /// </summary>
        /// <returns></returns>
        public IList<EmployeeWorkMailDTO> GetEmployeeWorkMails()
        {
            using (NPersister persister = new NPersister())
            {
                // AliasToBean fills the DTO by matching the query's column aliases to property
                // names. A renamed alias leaves that property unset.
                return persister.GetNamedQuery("GetEmployeeWorkMails")
                    .SetResultTransformer(Transformers.AliasToBean<EmployeeWorkMailDTO>())
                    .List<EmployeeWorkMailDTO>();
            }
        }

        /// <summary>
        /// Sso da aktif(Silinmemiş, IsDisable=0) olan userların DomainName bilgileri
        /// </summary>
        /// <returns></returns>
        public IList<SsoUserActiveDirectoryInfoDTO> GetSsoUserActiveDirectoryInfo()
        {
            using (NPersister persister = new NPersister())
            {
                return persister.GetNamedQuery("GetSsoUserActiveDirectoryInfo")
                    .SetResultTransformer(Transformers.AliasToBean<SsoUserActiveDirectoryInfoDTO>())
                    .List<SsoUserActiveDirectoryInfoDTO>();
            }
        }

        /// <summary>
        /// Aktif direktuvar bilgileriyle, sso user ve hr user tablolarını günceller
        /// </summary>
        /// <param name="ssoUserId">Sso user table</param>
        /// <param name="domainUserName">Domain username</param>
        /// <param name="sId">Sso user SId</param>
        public void SetActiveDirectoryInformations(int ssoUserId, string domainUserName, string sId)
        {
            // Both updates run inside one transaction. On any exception it is rolled back and the
            // exception is not rethrown, so the caller gets no signal that the link failed.
            using (var trans = NTransaction.BeginTransaction())
            {
                try
                {
                    // sso usersa SId ekliyoruz
                    UpdateSsoActiveDirectoryInfo(ssoUserId, domainUserName, sId);

                    // hr useri buluyoruz
                    // user name  bilgisini güncelliyoruz
                    UpdateHrUserInfo(ssoUserId, domainUserName);
                    trans.Commit();
                }
                catch (Exception)
                {
                    trans.Rollback();
                }
            }
        }

        /// <summary>
        /// RefreshCache
        /// </summary>
        /// <param name="settings">Domain Settings</param>
        public void RefreshDirectoryCache(SsoActiveDirectorySettingsDTO settings)
        {
            // The path is built from the domain name alone. Secure authentication uses the
            // configured username and password.
            using (DirectoryEntry directoryEntry = new DirectoryEntry("LDAP://" + settings.ActiveDirectoryDomainName, settings.ActiveDirectoryUsername, settings.ActiveDirectoryUserPassword, AuthenticationTypes.Secure))
            {
                directoryEntry.RefreshCache();
            }
        }

        /// <summary>
        /// Hr usersa Domain Name ekleyen query
        /// </summary>
        /// <param name="ssoUserId">Sso user id</param>
        /// <param name="domainUserName">Domain Username</param>
        public void UpdateHrUserInfo(int ssoUserId, string domainUserName)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetDomainNameBySsoId");
                query.SetInt32("SsoUserId", ssoUserId);
                query.SetString("DomainUserName", domainUserName);
                // UniqueResult is used only to execute the update, and its return value is
                // ignored.
                query.UniqueResult();
                persister.Commit();
            }
        }

        /// <summary>
        /// Sso usersa SId ekleyen query
        /// </summary>
        /// <param name="ssoUserId">Sso user id</param>
        /// <param name="domainName">Domain User Name</param>
        /// <param name="sId">Domain user SId</param>
        public void UpdateSsoActiveDirectoryInfo(int ssoUserId, string domainName, string sId)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetActiveDirectoryInfoById");
                query.SetInt32("Id", ssoUserId);
                // The domain user name is written encrypted to the SSO user. UpdateHrUserInfo
                // receives the same name unencrypted.
                query.SetString("DomainUserName", CipherUtility.Encrypt<AesManaged>(domainName, true));
                query.SetString("UserSId", sId);
                query.UniqueResult();
                persister.Commit();
            }
        }

        /// <summary>
        /// UserName bilgisine göre SId bilgisini verir, yoksa string.Empty döner
        /// </summary>
        /// <param name="domainUserName">UserName bilgisi</param>
        /// <param name="ctx">Active direktuvar bağlanma bilgisi context</param>
        /// <returns>SId değeri, bulamadı ise string.Empty döner</returns>
        public string GetSIdByDomainUserName(string domainUserName,PrincipalContext ctx)
        {
            // FindByIdentity returns null when no principal matches, which maps to an empty
            // string. It throws if the identity matches more than one principal.
            UserPrincipal user = UserPrincipal.FindByIdentity(ctx, domainUserName);
            if (user == null)
            {
                return string.Empty;
            }
            return user.Sid.Value;
        }
    }
}
