/*
 * Pulls job advertisements, their applications and the applicants' CVs from a remote sync service,
 * keeps raw copies in local YBI_* tables, and turns them into the HR system's advertisement,
 * resume and application records. SyncWithNETIKS drives a run: it logs in with the company's
 * stored credentials, saves each advertisement, then fetches that ad's applications and each
 * referenced CV. Client, Ticket and the last login data are shared by every remote call, and
 * EnsureClientAndTicket reuses that login data, so Login must run first. Remote numeric codes
 * become names through a local lookup table, and missing cities, countries, universities,
 * sections, languages and positions are created locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.HR.Entity.Recruit.YBI_Integration;
using Dorlevel.HR.Business.YeniBirIs_Service;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.RecruitAccount;
using NHibernate.Criterion;

namespace Dorlevel.HR.Business.Integration.YeniBirİs.Core
{
    /// <summary>
    /// An instance holds one proxy, one ticket and one set of credentials, so every call on the
    /// same instance works in the session opened by the latest Login.
    /// </summary>
    public class YenibirisIntegration : IRecruitIntegration
    {

        /// <summary>
        /// WCF proxy used for every remote query; EnsureClientAndTicket replaces it when it is
        /// missing, closed or faulted, and Close shuts it down.
        /// </summary>
        protected SyncServiceClient Client { get; set; }

        /// <summary>
        /// Session token from the last successful Login, passed as the first argument of each
        /// remote query; a failed login leaves the previous value in place.
        /// </summary>
        protected Guid Ticket { get; set; }

        /// <summary>
        /// Result of the last Login attempt, stored whether it succeeded or not; only its Error and
        /// Ticket are read, and only inside Login.
        /// </summary>
        protected SyncLoginResult LoginStatus { get; set; }

        /// <summary>
        /// Credentials from the most recent Login call, stored before the remote call is made, so
        /// EnsureClientAndTicket can repeat the login after a failed attempt too.
        /// </summary>
        LoginInformation loginInformations { get; set; }


        public YenibirisIntegration()
        {
            // Only the proxy is built here; no login happens, so Login, or SyncWithNETIKS which
            // calls it, has to run before any method that sends Ticket.
            Client = new SyncServiceClient();
        }

        private void EnsureClientAndTicket()
        {
            // A faulted or closed WCF channel cannot be reused, so a new proxy is created and the
            // stored credentials are sent again; this relies on loginInformations having been set
            // by an earlier Login, because Login reads user.UserName.
            if (Client == null || Client.State == System.ServiceModel.CommunicationState.Faulted || Client.State == System.ServiceModel.CommunicationState.Closed || Ticket == null)
            {
                Client = new SyncServiceClient();
                Login(loginInformations);
            }
        }

        /// <summary>
        /// Returns the Id of the local account that owns imported applications for a company,
        /// creating the account on first use; returns -1 when the integration is switched off or
        /// the stored username or password is blank.
        /// </summary>
        public int GetYBIAccount(int entityId)
        {
            try
            {
                // ElementAt(0) throws when the company has no settings row, and the catch below
                // rethrows it; when there are several rows only the first one is used.
                var settingList = BaseDAO.GetByExpression<RecruitSettingsEntity>(m => m.EntityId == entityId);
                var settingItem = BaseDAO.Get<RecruitSettingsEntity>(settingList.ElementAt(0).Id);

                string username = settingItem.YBI_User;
                string password = settingItem.YBI_Password;
                // The connection flag, the username and the password must all be present; any one
                // missing sends control to the -1 branch without touching the account table.
                bool pusitive = settingItem.YBI_Connection == YesNoEnum.Yes;

                if (pusitive && !string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
                {
                    // Accounts are matched by the username alone, so two companies configured with
                    // the same remote username share one local account.
                    var acc = RecruitAccountDAO.GetAccountByUser(username);
                    if (acc == null)
                    {
                        // A new account is filled from the username alone: name, surname, user
                        // name and email all hold the username, and it is marked activated at once
                        // with a fresh GUID as activation code.
                        AccountEntity userTmp = new AccountEntity();
                        userTmp.Name = username;
                        userTmp.Surname = username;
                        userTmp.UserName = username;
                        userTmp.Email = username;
                        userTmp.EntityId = entityId;
                        // The stored password is the output of Encryption.EncryptSha512 applied to
                        // the configured password, not the plain text.
                        userTmp.Password = Encryption.EncryptSha512(password);
                        userTmp.ActivationCode = Guid.NewGuid().ToString();
                        userTmp.Activated = true;
                        BaseDAO.Save(userTmp);

                        // The Id read here is whatever the entity holds after BaseDAO.Save, which
                        // is the value callers then place on imported applications and candidates.
                        return userTmp.Id;
                    }
                    else
                    {
                        return acc.Id;
                    }
                }
                else
                {
                    // -1 is the "no account" result; SyncWithNETIKS does not test for it and
                    // passes it on as the account id of applications and resumes.
                    return -1;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Public Implementations

        /// <summary>
        /// Opens a remote session; the credentials are kept even when the login fails so later
        /// re-logins repeat the same attempt, and the method returns true only when the service
        /// reports NoError.
        /// </summary>
        public bool Login(LoginInformation user)
        {
            loginInformations = user;
            // The password goes to the service as given here; SyncWithNETIKS passes the value
            // straight from the settings row.
            LoginStatus = Client.Login(user.UserName, user.Password);
            if (LoginStatus.Error == ErrorMessage.NoError)
            {
                // Ticket changes only on success, so after a failed login the previous ticket, if
                // any, is still sent on later calls.
                Ticket = LoginStatus.Ticket;
                return true;
            }
            return false;
        }

        public void Close()
        {
            // Closes the current proxy; a later call that goes through EnsureClientAndTicket sees
            // the Closed state and builds and logs in a new proxy.
            Client.Close();
        }

        /// <summary>
        /// Full import for one company: settings check, login, advertisement import, then for each
        /// advertisement its applications and their CVs; every exception is caught at the end and
        /// written to a text file, so callers never see a failure.
        /// </summary>
        public void SyncWithNETIKS(int companyId)
        {
            try
            {
                int defaultEntityId = companyId;
                // The helper flag is checked first, then the same settings row is read again below
                // to get the credentials; settingList[0] throws if no row exists, which lands in
                // the catch.
                if (RecruitSettingsHelper.Instance(defaultEntityId).YBI_Connection)
                {
                    var settingList = BaseDAO.GetByExpression<RecruitSettingsEntity>(m => m.EntityId == defaultEntityId);
                    var settingItem = BaseDAO.Get<RecruitSettingsEntity>(settingList[0].Id);

                    string username = settingItem.YBI_User;
                    string password = settingItem.YBI_Password;

                    LoginInformation loginInfo = new LoginInformation { UserName = username, Password = password };

                    // The boolean result is not inspected; when the login fails, later remote
                    // calls run with whatever Ticket the instance already had.
                    Login(loginInfo);

                    // Advertisements are fetched and mirrored before any application, because
                    // AddYBIApplications only mirrors applications whose advertisement already has
                    // a YBI_AdvertisementEntity row.
                    var adList = this.GetAdvertisements();

                    Advertisement advertisementBusiness = new Advertisement();

                    int entityId = defaultEntityId;
                    // Resolved once per run; every application and candidate created below gets
                    // this id, including -1 when the settings lack credentials.
                    var accountId = GetYBIAccount(entityId);

                    foreach (var advertisement in adList)
                    {
                        // The advertisement is bound to the company before saving, and its remote
                        // AdID is read first because the applications lookup needs it after
                        // AddAdvertisement.
                        advertisement.EntityId = entityId;
                        var adshortId = advertisement.AdvertisementShortCode;
                        // AddAdvertisement returns the local advertisement code; it is stamped on
                        // every application of this ad and used in the duplicate-application
                        // query.
                        int advertisementCode = advertisementBusiness.AddAdvertisement(advertisement);
                        BaseDAO.Get<CvAdvertisementEntity>(advertisementCode);

                        // GetApplications fetches the whole two-year application list and filters
                        // it by this ad, so the full list is downloaded once per advertisement.
                        var applications = this.GetApplications(adshortId);

                        foreach (var item in applications)
                        {
                            item.AdvertisementCode = advertisementCode;
                            item.AccountId = accountId;

                            // A fresh resume template per application; its ReferenceCvId and
                            // candidate account are set first so GetResume fills the rest on top
                            // of them.
                            var resume = Resume.InitResume();
                            // Applications with no reference CV get -1 and are skipped by the
                            // check below, so they are never saved.
                            var refId = item.ReferenceResumeCode.HasValue ? item.ReferenceResumeCode.Value : -1;
                            resume.ReferenceCvId = refId;
                            resume.CvCandidate.AccountId = accountId;


                            if (refId != -1)
                            {
                                // GetResume returns null on any remote or mapping failure, and the
                                // null check skips that application without stopping the loop.
                                resume = this.GetResume(resume, refId);

                                if (resume != null)
                                {
                                    // The resume is saved before the application so that its
                                    // generated CV code and candidate id can be copied onto the
                                    // application.
                                    int cvCode = Resume.AddResume(resume);
                                    item.CvCode = cvCode;
                                    item.CandidateCode = resume.CvCandidate.CandidateId;
                                    Applicant application = new Applicant();
                                    // Looks for an application already stored for the same
                                    // advertisement, candidate and account; a repeated sync
                                    // therefore finds the earlier row.
                                    var ensurApplication = BaseDAO.GetByExpression<CvCandidateApplicationEntity>(i => i.AdvertisementCode == advertisementCode && i.CandidateCode == item.CandidateCode && i.AccountId == accountId);
                                    if (ensurApplication.Count == 0)
                                    {
                                        application.Add(item);
                                    }
                                    else
                                    {
                                        // When a stored application exists, its ApplicationTraId
                                        // is carried into the DTO before Add, tying this import to
                                        // the existing record.
                                        item.ApplicationTraId = ensurApplication[0].ApplicationTraId;
                                        application.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    string txt_data = "\n\n* Yenibiris.com Login Bilgileri hatalı girilmiştir. Konrtol ediniz.\n ";
                    // The file is overwritten, not appended, so only the last message from any run
                    // remains.
                    System.IO.File.WriteAllText(@"c:\YenibirisIntegrationAJMHataDosyası.txt", txt_data);
                }
            }
            catch (Exception ex)
            {
                string txt_data = ex.ToString();
                // Any exception, from login through saving, ends the whole run here, and its full
                // text replaces the file content written by earlier runs.
                System.IO.File.WriteAllText(@"c:\YenibirisIntegrationAJMHataDosyası.txt", txt_data);
            }
        }
        #endregion

        #region Private Implementations

        /// <summary>
        /// Looks a code up live on the remote service instead of the local table: the whole named
        /// list is downloaded on each call and the Name whose Value equals value is returned, or an
        /// empty string when none matches.
        /// </summary>
        private string GetItem(string lookupName, string value)
        {
            var lookUp = Client.GetLookupList(Ticket, lookupName.Trim()).Value.ToList();
            var name = lookUp.Where(x => x.Value == value).Select(x => x.Name).FirstOrDefault();
            if (name == null)
                name = "";
            return name;
        }

        /// <summary>
        /// Joins the city names of the locations, each followed by a newline: two locations give
        /// "A\nB\n"; an empty array gives an empty string, and any exception, such as a null array,
        /// gives null.
        /// </summary>
        private string GetLocations(SLocation[] sLocation)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in sLocation)
                {
                    sb.Append(item.CityName).Append("\n");
                }

                return sb.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the trimmed position titles, each followed by one space: " Sales " and "Clerk"
        /// give "Sales Clerk "; an empty array gives null. The trailing space stays in the result
        /// and reaches GetPositionCode.
        /// </summary>
        private string GetPositions(SAdPosition[] positions)
        {
            if (positions.Length > 0)
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in positions)
                {
                    sb.Append(item.PositionTitleText.Trim()).Append(" ");
                }

                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Null-aware overload: a missing code gives null without touching the database, otherwise
        /// the number is looked up as text.
        /// </summary>
        private string GetItemFromDB(string lookupName, int? value)
        {
            if (value != null)
                return GetItemFromDB(lookupName, value.ToString());
            else
                return null;
        }

        /// <summary>
        /// Overload for non-nullable codes; the number is turned into its decimal text form, which
        /// is how Value is stored in the lookup table.
        /// </summary>
        private string GetItemFromDB(string lookupName, int value)
        {
            return GetItemFromDB(lookupName, value.ToString());
        }

        /// <summary>
        /// Reads the local lookup row whose key is the lookup name plus the code as text, passed to
        /// BaseDAO.Get as an example entity; returns the trimmed Name, or null when no row exists.
        /// </summary>
        private string GetItemFromDB(string lookupName, string value)
        {
            var lookUpLocal = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity() { LookupName = lookupName, Value = value });
            if (lookUpLocal != null)
            {
                return lookUpLocal.Name.Trim();
            }
            return null;
        }

        /// <summary>
        /// Resolves a list of codes and joins the found names, each followed by a newline; codes
        /// with no row are skipped. Null or empty input gives null, while a list where nothing
        /// matches gives an empty string.
        /// </summary>
        private string GetItemFromDB(string lookupName, int[] values)
        {
            if (values != null && values.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var id in values)
                {
                    var temp = GetItemFromDB(lookupName, id.ToString());
                    if (!string.IsNullOrEmpty(temp))
                    {
                        sb.Append(temp).Append("\n");
                    }
                }
                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Get advertisements from YBI
        /// </summary>
        /// <returns>AdvertisementDTO List</returns>
        public List<AdvertisementDTO> GetAdvertisements()
        {
            try
            {
                // Rebuilds the proxy and logs in again if the channel is closed or faulted before
                // the two remote calls below.
                EnsureClientAndTicket();
                List<AdvertisementDTO> adList = new List<AdvertisementDTO>();
                // Two-step fetch: the first call returns only the ids of active ads, the second
                // their full details.
                var tempResult = Client.GetActiveAdList(Ticket);

                if (tempResult.Error == ErrorMessage.NoError)
                {
                    int[] ids = tempResult.Value;

                    // When either remote call reports an error the method returns the empty list
                    // created above rather than throwing.
                    var resultList = Client.GetAdDetail(Ticket, ids);

                    if (resultList.Error == ErrorMessage.NoError)
                    {
                        // The raw advertisements are mirrored before conversion, so the mirror
                        // exists even if converting one of them throws.
                        AddYBIAdvertisements(resultList.Value);

                        foreach (var item in resultList.Value)
                        {
                            adList.Add(GetAdvertisement(item));
                        }
                    }
                }

                return adList;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get an advertisement from outside source's advertisement
        /// </summary>
        /// <param name="advertisement">outside store advertisement</param>
        /// <returns>An AdvertisementDTO</returns>
        private AdvertisementDTO GetAdvertisement(SAd advertisement)
        {
            try
            {
                EnsureClientAndTicket();
                AdvertisementDTO ad = new AdvertisementDTO();
                // Every advertisement from this source is tagged with the same group name and,
                // below, marked as external.
                ad.AdvertisementGroupName = "yenibiris.com";

                SAdDisplayData yBar = advertisement.DisplayData;

                // New and Published ads become active; UnPublished, Deleted, Archived and any
                // other status become inactive.
                switch (yBar.Status)
                {
                    case AdStatus.New:
                        ad.Active = YesNoEnum.Yes;
                        break;
                    case AdStatus.Published:
                        ad.Active = YesNoEnum.Yes;
                        break;
                    case AdStatus.UnPublished:
                        ad.Active = YesNoEnum.No;
                        break;
                    case AdStatus.Deleted:
                        ad.Active = YesNoEnum.No;
                        break;
                    case AdStatus.Archived:
                        ad.Active = YesNoEnum.No;
                        break;
                    default:
                        ad.Active = YesNoEnum.No;
                        break;
                }


                // The remote AdID is kept as text in the short code; SyncWithNETIKS passes it to
                // GetApplications, which turns it back into a number.
                ad.AdvertisementShortCode = yBar.AdID.ToString();
                ad.AdvertisementType = ByteInternalExternalEnum.External;
                ad.Qualifications = STool.ToDb(yBar.PreferredSkillsText);
                ad.JobDescription = STool.ToDb(yBar.Description);
                ad.NumberOfCandidate = yBar.EmployeeCount;
                ad.IsDisabilityAdvertisement = YesNoEnum.No;
                // Finds or creates a local position from the titles of the ad's positions; null
                // when the ad lists none.
                ad.PositionCode = GetPositionCode(yBar.PositionList);

                // Gender is set only when the local lookup name is exactly "Erkek" or "Kadın"; any
                // other name or a missing lookup leaves the DTO's default.
                var genderValue = GetItemFromDB(YBILookUpEnum.Genders.ToString(), advertisement.GenderNumber);
                switch (genderValue)
                {
                    case "Erkek":
                        ad.Gender = GenderEnum.Male;
                        break;
                    case "Kadın":
                        ad.Gender = GenderEnum.Female;
                        break;
                    default:
                        break;
                }

                // Only the first location decides the city; the ad is given no city or country
                // when the list is empty or the lookup has no row.
                if (yBar.LocationList.Length > 0)
                {
                    var cityId = yBar.LocationList[0].CityID;
                    // Uses the AdvertisementCity lookup, a separate list from the City lookup that
                    // candidate addresses go through in GetCityAndCountryInf.
                    var cityLookup = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity { LookupName = YBILookUpEnum.AdvertisementCity.ToString(), Value = cityId.ToString() });
                    if (cityLookup != null)
                    {
                        var cityCode = cityLookup.CodeValue;
                        var phoneCode = cityLookup.PhoneCodeValue;

                        // Cities are matched on the lookup's CodeValue; the first match supplies
                        // both city and country code.
                        var matchedCity = BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == cityCode);

                        #region Insert City
                        string country_turkiye;
                        if (matchedCity.Count > 0)
                        {
                            var firstCity = matchedCity.First();
                            ad.CityCode = firstCity.Code;
                            ad.CountryCode = firstCity.CountryCode;
                        }
                        else
                        {
                            // A city missing locally is created from the lookup row: phone prefix
                            // cut to 5 characters, name uppercased, cut to 50 characters and
                            // passed through STool.ToDb. The same block appears in GetResume and
                            // GetCityAndCountryInf, so a change here must be made in all three
                            // places.
                            CitiesEntity tmpCity = new CitiesEntity
                             {
                                 Code = cityCode,
                                 PhonePrefix = STool.Truncate(phoneCode, 5),
                                 Name = STool.ToDb(STool.Truncate(cityLookup.Name.ToUpper(), 50))
                             };

                            // The country name goes through STool.ToDb both for the search and for
                            // the stored name, so the two stay comparable; every new city is
                            // placed in this one country.
                            country_turkiye = STool.ToDb("TÜRKİYE");
                            var matchedCityCountry = BaseDAO.GetByExpression<CountriesEntity>(i => i.Name == country_turkiye);
                            if (matchedCityCountry.Count > 0)
                            {
                                tmpCity.CountryCode = Convert.ToInt32(matchedCityCountry[0].Code);
                            }
                            else
                            {
                                // When that country is missing it is created with phone prefix
                                // "90", and its Code after Save becomes the new city's country
                                // code.
                                var tmpCityCountry = new CountriesEntity
                                {
                                    Name = country_turkiye,
                                    PhonePrefixCode = "90"
                                };
                                BaseDAO.Save(tmpCityCountry);
                                tmpCity.CountryCode = Convert.ToInt32(tmpCityCountry.Code);
                            }

                            BaseDAO.Save(tmpCity);
                            ad.CityCode = tmpCity.Code;
                            ad.CountryCode = tmpCity.CountryCode;
                        }
                        #endregion

                    }
                }
                return ad;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get all applications of an Yenibiris Advertisement
        /// </summary>
        /// <param name="advertisementId">yenibiris advertisement id</param>
        /// <returns>An Application List</returns>
        public List<ApplicationDTO> GetApplications(string advertisementId)
        {
            try
            {
                EnsureClientAndTicket();
                List<ApplicationDTO> applications = new List<ApplicationDTO>();
                // The window runs from January 1 of the previous year to January 1 of the next
                // year: run in year Y, it covers Y-1 and Y. Applications outside it are not seen.
                var dtNow = DateTime.Now;
                var dtStart = new DateTime((dtNow.Year - 1), 1, 1);
                var dtEnd = new DateTime((dtNow.Year + 1), 1, 1);

                var resultList = Client.GetApplicationList(Ticket, dtStart, dtEnd);

                if (resultList.Error == ErrorMessage.NoError)
                {
                    // Converts the short code back to a number; a non-numeric string throws
                    // FormatException, which the catch rethrows.
                    var advId = Convert.ToInt32(advertisementId);
                    var keyValueUserCv = resultList.Value;

                    var keysOfUserCv = keyValueUserCv.Keys;
                    // The keys of the returned map are sent as the ids for the detail request; the
                    // map's values are not used.
                    var ids = keysOfUserCv.ToArray(); // userCv of applications

                    var detailResultList = Client.GetApplicationDetail(Ticket, ids);

                    if (detailResultList.Error == ErrorMessage.NoError)
                    {
                        // Every application detail in the window is mirrored, not only the ones
                        // for this advertisement, so the same rows are written again on each call
                        // for other ads.
                        AddYBIApplications(detailResultList.Value);

                        foreach (var item in detailResultList.Value)
                        {
                            // Only applications whose AdvertisementID equals the requested ad are
                            // converted and returned.
                            if (item.AdvertisementID == advId)
                                applications.Add(this.GetApplication(item));
                        }
                    }
                }

                return applications;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get an application from outside advertisement application
        /// </summary>
        /// <param name="application">outside advertisement application</param>
        /// <returns>An ApplicationDTO</returns>
        private ApplicationDTO GetApplication(SApplicationDetail application)
        {
            try
            {
                EnsureClientAndTicket();
                ApplicationDTO app = new ApplicationDTO();
                app.CoverLetter = STool.ToDb(application.CoverLetter);

                // Status derivation: auto-applied or answered applications are Viewed; a customer
                // deletion overrides that with Disqualified; otherwise, with no auto-apply and no
                // response date, Applied. Deleted plus AutoApply gives Disqualified.
                if (application.AutoApply || application.ResponseDate != null)
                {
                    app.ApplicationStatus = ApplicationStatusEnum.Viewed;
                }

                if (application.IsCustomerDeleted)
                    app.ApplicationStatus = ApplicationStatusEnum.Disqualified;
                else if (!application.AutoApply && application.ResponseDate == null)
                    app.ApplicationStatus = ApplicationStatusEnum.Applied;

                // The remote CV, advertisement and application ids are kept as references;
                // SyncWithNETIKS uses ReferenceResumeCode to fetch the CV.
                app.ReferenceResumeCode = application.UserCvID;
                app.ReferenceAdvertisementCode = application.AdvertisementID;
                app.ReferenceApplicationCode = application.ApplicationID;

                return app;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get a resume by resume DTO and resume ID from outside advertisement resume
        /// </summary>
        /// <param name="resume">a resume object to use for populating</param>
        /// <param name="userCvId">outside UserCv Id</param>
        /// <returns>ResumeDTO</returns>
        public ResumeDTO GetResume(ResumeDTO resume, int userCvId)
        {
            try
            {
                EnsureClientAndTicket();
                // Asks for a single CV; an error result or an empty map falls through to the final
                // null.
                var resultList = Client.GetCvList(Ticket, new int[] { userCvId });

                if (resultList.Error == ErrorMessage.NoError)
                {

                    // Returns from inside the loop, so only the first entry is mirrored and
                    // converted.
                    foreach (var item in resultList.Value)
                    {
                        // The raw CV is mirrored only when a mirrored application refers to it;
                        // the conversion runs either way.
                        AddToYBICv(item.Key, item.Value);
                        return GetResume(resume, item.Value);
                    }
                }
            }
            catch (System.ServiceModel.ProtocolException)
            {
                // Protocol errors and every other exception, including those from the mapping
                // method, yield null; the caller treats null as "skip this application".
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }


        /// <summary>
        /// Populate a resume using a resumeDTO from Yenibiris
        /// </summary>
        /// <param name="dto">A resume object to use for populating</param>
        /// <param name="userCv">Resume from the outside advertisement</param>
        /// <returns>Populated resume</returns>
        private ResumeDTO GetResume(ResumeDTO dto, UserCv userCv)
        {
            try
            {
                EnsureClientAndTicket();
                // Every field below overwrites the passed DTO in place; fields whose source is
                // missing keep whatever the template from Resume.InitResume held.
                dto.ReferenceCvId = userCv.CvID;

                #region Cv Information

                if (userCv.IsActive) dto.Cv.Active = YesNoEnum.Yes;
                else dto.Cv.Active = YesNoEnum.No;

                // The classic CV text comes from the first text CV only; an empty list gives null.
                dto.Cv.ClasicCv = userCv.TextCvs.Length == 0 ? null : STool.ToDb(userCv.TextCvs[0].Text);

                // CV names are cut to 30 characters for the first name and 50 for the last name,
                // while the candidate record below allows 50 for both.
                dto.Cv.CvName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 30));
                dto.Cv.CvSurname = STool.ToDb(STool.Truncate(userCv.User.LastName, 50));
                // Built from the already cut and converted names with two spaces between them,
                // then cut again to 30: first name A and last name B give "A  B Cv".
                string cvShortDesc = dto.Cv.CvName + "  " + dto.Cv.CvSurname + " Cv";
                dto.Cv.CvShortDesc = STool.ToDb(STool.Truncate(cvShortDesc, 30));
                dto.Cv.DeletedCv = YesNoEnum.No;
                dto.Cv.CvSourceCode = CvSourceEnum.Web;
                dto.Cv.TotalWorkExperience = userCv.WorkExperience;
                dto.Cv.Objective = STool.ToDb(userCv.Purpose);

                // Only the lookup names "Türkçe" and "İngilizce" set a language code, as the
                // characters 'T' and 'I'; other names leave it unchanged.
                var cvLangValue = GetItemFromDB(YBILookUpEnum.CvLanguage.ToString(), userCv.CvLanguage);
                switch (cvLangValue)
                {
                    case "Türkçe":
                        dto.Cv.LanguageCode = 'T';
                        break;
                    case "İngilizce":
                        dto.Cv.LanguageCode = 'I';
                        break;
                }
                #endregion

                #region User Demografik Information
                //Cinsiyet ::
                var cinsiyetValue = GetItemFromDB(YBILookUpEnum.Genders.ToString(), userCv.User.Gender);
                // Same literal gender mapping as for advertisements; an unmatched name leaves
                // Gender unchanged.
                switch (cinsiyetValue)
                {
                    case "Erkek":
                        dto.Cv.Gender = GenderEnum.Male;
                        break;
                    case "Kadın":
                        dto.Cv.Gender = GenderEnum.Female;
                        break;
                }

                //Engellilik Özel Durum ::
                if (userCv.User.SpecialConditions != null && userCv.User.SpecialConditions.Length > 0)
                {
                    // Only the first special-conditions entry is read; each flag is turned into
                    // the matching yes/no enum type of its target field.
                    bool engelli, hukumlu, terorMagduru;
                    engelli = userCv.User.SpecialConditions[0].Engelli;
                    hukumlu = userCv.User.SpecialConditions[0].Hukumlu;
                    terorMagduru = userCv.User.SpecialConditions[0].TerorMagduru;

                    dto.Cv.IsDisability = engelli ? ByteYesNoEnum.Yes : ByteYesNoEnum.No;
                    dto.Cv.ConvictedPreviously = hukumlu ? ByteYesNoEnum.Yes : ByteYesNoEnum.No;
                    dto.Cv.TerrorVictim = terorMagduru ? ShortYesNoEnum.Yes : ShortYesNoEnum.No;
                }

                //Eğitim Seviyesi::
                var seviyeValue = GetItemFromDB(YBILookUpEnum.EducationLevel.ToString(), userCv.User.EducationLevel);
                // The match is on the exact lookup name. Degree-student levels set the graduated
                // level one step below and the current level to the one being studied: "Lisans
                // Öğr." gives HighSchool graduated and University current.
                switch (seviyeValue)
                {
                    case "İlkokul": //0
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.PrimarySchool;
                        break;
                    case "İlköğretim": //1
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.MiddleSchool;
                        break;
                    case "Lise": //2
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool;
                        break;
                    case "Yüksekokul": //3
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.VocationalSchool;
                        break;
                    case "Yüksekokul Öğr.": //4
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool;
                        dto.Cv.CurrentEducationLevel = EducationLevelEnum.VocationalSchool;
                        break;
                    case "Lisans Öğr.": //5
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool;
                        dto.Cv.CurrentEducationLevel = EducationLevelEnum.University;
                        break;
                    case "Lisans": //6
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.University;
                        break;
                    case "Yük. Lisans Öğr.": //7
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.University;
                        dto.Cv.CurrentEducationLevel = EducationLevelEnum.Master;
                        break;
                    case "Yüksek Lisans": //8
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Master;
                        break;
                    case "Doktora Öğr.": //9
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Master;
                        dto.Cv.CurrentEducationLevel = EducationLevelEnum.Doctorate;
                        break;
                    case "Doktora": //10
                        dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Doctorate;
                        break;
                }


                //Askerlik Durumu ::
                var askerlikValue = GetItemFromDB(YBILookUpEnum.MilitaryStatus.ToString(), userCv.User.MilitaryStatus);
                // Four military names are mapped; any other name or a missing lookup leaves
                // MilitaryState unchanged, while the date and description below are copied
                // regardless.
                switch (askerlikValue)
                {
                    case "Yapmış":
                        dto.Cv.MilitaryState = ListMilitaryStatuEnum.DoneExemption;
                        break;
                    case "Tecilli":
                        dto.Cv.MilitaryState = ListMilitaryStatuEnum.PostPoned;
                        break;
                    case "Muaf":
                        dto.Cv.MilitaryState = ListMilitaryStatuEnum.Exempt;
                        break;
                    case "Yapıyor":
                        dto.Cv.MilitaryState = ListMilitaryStatuEnum.Doing;
                        break;
                }

                //Erkek askerlik Tarihi Bilgisi//
                dto.Cv.MilitaryStateDate = userCv.User.MilitaryDate;

                //Askerlik Durumundaki Durum'u Yazdığı Yer//
                dto.Cv.MilitaryStateDesc = STool.ToDb(STool.Truncate(userCv.User.MilitartDesc, 30));

                //Çalışma Durumu::Working Satauts
                string workStatusAsString = GetItemFromDB(YBILookUpEnum.WorkingStatus.ToString(), userCv.WorkingStatus);
                // Only the two working-status names are mapped; others leave WorkingType
                // unchanged.
                switch (workStatusAsString)
                {
                    case "Çalışıyor":
                        dto.Cv.WorkingType = WorkingStatusEnum.Working;
                        break;
                    case "Çalışmıyor":
                        dto.Cv.WorkingType = WorkingStatusEnum.NotWorking;
                        break;
                    default:
                        break;
                }

                //Sosyal Aktivite
                dto.Cv.Hobby = STool.ToDb(userCv.SocialActivity);

                //Üye Olduğu Kuruluşlar
                dto.Cv.Society = STool.ToDb(userCv.ClubMember);

                //Bilgisayar Bilgisi
                if (userCv.Computers.Length > 0)
                {
                    // One line per program in the form "Program: name - level", joined with
                    // AppendLine and converted once at the end.
                    StringBuilder sb = new StringBuilder();

                    foreach (var item in userCv.Computers)
                    {
                        sb.Append("Program: ").Append(item.ComputerProgramme).Append(" - ").Append(item.Level).AppendLine();
                    }

                    dto.Cv.ComputerKnowledge = STool.ToDb(sb.ToString());
                }

                // Travel and smoking are nullable on the source side; null leaves the DTO field as
                // it was, true and false map to Yes/No.
                if (userCv.TravelStatus != null)
                {
                    if (userCv.TravelStatus.Value == true)
                        dto.Cv.AbleToTravel = YesNoEnum.Yes;
                    else
                        dto.Cv.AbleToTravel = YesNoEnum.No;
                }

                //Sigara Kullanımı::Smoke
                if (userCv.Cigarette != null)
                {
                    if (userCv.Cigarette.Value == true)
                        dto.Cv.Smoke = SmokeEnum.Smoker;
                    else
                        dto.Cv.Smoke = SmokeEnum.NonSmoker;
                }

                //Medeni Durum::Marital Status
                if (userCv.User.MaritalStatus != null)
                {
                    // Marital status is a character code: '1' is Married and '2' is Single; any
                    // other character leaves CivilState unchanged.
                    switch (userCv.User.MaritalStatus.Value)
                    {
                        case '1':
                            dto.Cv.CivilState = CivilStateRecruitEnum.Married;
                            break;
                        case '2':
                            dto.Cv.CivilState = CivilStateRecruitEnum.Single;
                            break;
                    }
                }

                //Dil Durumu::Language
                if (userCv.ForeignLanguages.Length > 0)
                {
                    //a ) Language 1::
                    int langsLength = userCv.ForeignLanguages.Length;
                    // At most three foreign languages are taken, in source order, into the fixed
                    // Language1..3 slots; a slot whose lookup fails stays unchanged, and any
                    // languages after the third are dropped.
                    if (langsLength >= 1)
                    {
                        int? langCode = null;
                        string learnedPlace = null;
                        bool flagCounter = GetForeignLanguageInf(userCv.ForeignLanguages[0].LanguageID, userCv.ForeignLanguages[0].LanguagePlace, out langCode, out learnedPlace);
                        if (flagCounter)
                        {
                            dto.Cv.Language1Code = langCode;
                            dto.Cv.Language1LearnedPlace = learnedPlace;
                        }
                    }

                    //a ) Language 2::
                    if (langsLength >= 2)
                    {
                        int? langCode = null;
                        string learnedPlace = null;
                        bool flagCounter = GetForeignLanguageInf(userCv.ForeignLanguages[1].LanguageID, userCv.ForeignLanguages[1].LanguagePlace, out langCode, out learnedPlace);
                        if (flagCounter)
                        {
                            dto.Cv.Language2Code = langCode;
                            dto.Cv.Language2LearnedPlace = learnedPlace;
                        }
                    }

                    //a ) Language 3::
                    if (langsLength >= 3)
                    {
                        int? langCode = null;
                        string learnedPlace = null;
                        bool flagCounter = GetForeignLanguageInf(userCv.ForeignLanguages[2].LanguageID, userCv.ForeignLanguages[2].LanguagePlace, out langCode, out learnedPlace);
                        if (flagCounter)
                        {
                            dto.Cv.Language3Code = langCode;
                            dto.Cv.Language3LearnedPlace = learnedPlace;
                        }
                    }
                }

                int? countryCode = null;
                string cityCode = null;
                // Both branches assign the same values. On failure the helper returns false with
                // both values null, so the CV gets null city and country.
                bool flag = this.GetCityAndCountryInf(userCv.User.City, ref cityCode, ref countryCode);
                if (flag)
                {
                    dto.Cv.City1Code = cityCode;
                    dto.Cv.Country1Code = countryCode;
                }
                else
                {//boşlukları Yazdırıyor :: Daha hızlı Olduğu İçin
                    dto.Cv.City1Code = cityCode;
                    dto.Cv.Country1Code = countryCode;
                }

                #endregion

                #region CvCandidate Information
                // The candidate record is filled from the same user data as the CV, with its own
                // limits: 50 characters for names and 225 for email.
                dto.CvCandidate.CandidateName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 50));
                dto.CvCandidate.CandidateSurname = STool.ToDb(STool.Truncate(userCv.User.LastName, 50));
                dto.CvCandidate.Email = STool.ToDb(STool.Truncate(userCv.User.Email, 225));
                #endregion

                #region CvCommunication Information
                dto.CvCommunication.HomeAddress = STool.ToDb(STool.Truncate(userCv.User.AddressLine1, 100));

                //Ev Adresi
                dto.CvCommunication.HomeCityCode = dto.Cv.City1Code;
                // Home city and country copy the values resolved above, so this must stay after
                // the city lookup.
                dto.CvCommunication.HomeCountryCode = dto.Cv.Country1Code;
                // GetPhoneNumber gives "(area) number" or null; area 312 with number "1234567"
                // gives "(312) 1234567".
                dto.CvCommunication.HomePhone = GetPhoneNumber(userCv.User.HomeAreaCode, userCv.User.HomePhoneNumber);

                //Kişisel Cep
                dto.CvCommunication.PersonelGSM = GetPhoneNumber(userCv.User.MobileAreaCode, userCv.User.MobilePhoneNumber);

                //İş Telefonu
                dto.CvCommunication.OtherPhone = GetPhoneNumber(userCv.User.WorkAreaCode, userCv.User.WorkPhoneNumber);

                //Web Sayfası
                dto.CvCommunication.WebAdress = STool.ToDb(STool.Truncate(userCv.WebAddress, 225));
                #endregion

                #region CvIdentity Information
                // The id number is turned into text and cut to 11 characters.
                if (userCv.User.IDNumber != null)
                {
                    dto.CvIdentity.IdentityNo = STool.Truncate(userCv.User.IDNumber.ToString(), 11);
                }


                /*
                 Uyruk
                 */
                if (userCv.Nationality != null)
                {
                    // A nationality code of 1 means Turkish citizen; any other non-null value
                    // becomes Other with the text "Diğer", and null leaves both fields unchanged.
                    if (userCv.Nationality.Value == 1)//TurkTC
                    {
                        dto.CvIdentity.Nationality = NationalityEnum.TC;
                        dto.CvIdentity.UYRUGU = "TC";
                    }
                    else
                    {
                        dto.CvIdentity.Nationality = NationalityEnum.Other;
                        dto.CvIdentity.UYRUGU = STool.ToDb("Diğer");
                    }
                }

                dto.CvIdentity.DateOfBirth = userCv.User.BirthDate;
                // Birth-place resolution has its own catch that discards any exception, so a
                // failure here never stops the rest of the mapping; it can leave the birth fields
                // partly set.
                try
                {
                    if (userCv.User.BirthPlaceCityID != null)
                    {
                        int? cityId = userCv.User.BirthPlaceCityID;
                        // Uses the City lookup and the same find-or-create city block as
                        // elsewhere; the country code is stored as text here because
                        // CountryOfBirthCode is a string.
                        YBI_LookupEntity cityLookup = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity()
                        {
                            LookupName = YBILookUpEnum.City.ToString(),
                            Value = cityId.ToString()
                        });
                        if (cityLookup != null)
                        {
                            var birthCityCode = cityLookup.CodeValue;
                            var phoneCode = cityLookup.PhoneCodeValue;

                            var matchedCity = BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == birthCityCode);

                            #region Insert City
                            string country_turkiye;
                            if (matchedCity.Count > 0)
                            {
                                var firstCity = matchedCity.First();
                                dto.CvIdentity.CityOfBirthCode = firstCity.Code;
                                dto.CvIdentity.CountryOfBirthCode = firstCity.CountryCode.ToString();
                            }
                            else
                            {
                                CitiesEntity tmpCity = new CitiesEntity
                                 {
                                     Code = birthCityCode,
                                     PhonePrefix = STool.Truncate(phoneCode, 5),
                                     Name = STool.ToDb(STool.Truncate(cityLookup.Name.ToUpper(), 50))
                                 };

                                country_turkiye = STool.ToDb("TÜRKİYE");
                                var matchedCityCountry = BaseDAO.GetByExpression<CountriesEntity>(i => i.Name == country_turkiye);
                                if (matchedCityCountry.Count > 0)
                                {
                                    tmpCity.CountryCode = Convert.ToInt32(matchedCityCountry[0].Code);
                                }
                                else
                                {
                                    var tmpCityCountry = new CountriesEntity
                                    {
                                        Name = country_turkiye,
                                        PhonePrefixCode = "90"
                                    };
                                    BaseDAO.Save(tmpCityCountry);
                                    tmpCity.CountryCode = Convert.ToInt32(tmpCityCountry.Code);
                                }

                                BaseDAO.Save(tmpCity);
                                dto.CvIdentity.CityOfBirthCode = tmpCity.Code;
                                dto.CvIdentity.CountryOfBirthCode = tmpCity.CountryCode.ToString();

                            }
                            #endregion
                        }
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                #region CvExperience Information
                // Each experience becomes one row, with company and supervisor cut to 100
                // characters, position to 50 and leaving reason to 100.
                if (userCv.Experiences.Length > 0)
                {
                    foreach (var item in userCv.Experiences)
                    {
                        CvExperienceDTO tmp = new CvExperienceDTO();
                        tmp.BeginDate = item.StartDate;
                        tmp.EndDate = item.EndDate;
                        tmp.CompanyName = STool.ToDb(STool.Truncate(item.OtherCompanyText, 100));
                        tmp.NumberOfWorker = item.WorkerCount;
                        tmp.Position = STool.ToDb(STool.Truncate(item.PositionText, 50));
                        tmp.SupervisorNameSurname = STool.ToDb(STool.Truncate(item.ReportPersonTitle, 100));
                        tmp.DismissalDescription = STool.ToDb(STool.Truncate(item.ResignReasonText, 100));
                        dto.CvExperience.Add(tmp);
                    }
                }
                #endregion

                #region CvReference Information
                if (userCv.References.Length > 0)
                {
                    foreach (var item in userCv.References)
                    {
                        // References lacking a company, a name or a phone are skipped entirely.
                        if (string.IsNullOrWhiteSpace(item.Company) || string.IsNullOrWhiteSpace(item.Name) || string.IsNullOrWhiteSpace(item.Phone))
                        {
                            continue;
                        }

                        // Type 1 is stored as "Profesyonel" and type 2 as "Kişisel"; other types
                        // are dropped. The phone fills both Phone and GSM, and the name becomes
                        // "name - company", cut to 100.
                        switch (item.Type)
                        {
                            case 1:
                                CvReferenceDTO tmpReference = new CvReferenceDTO();
                                tmpReference.Relation = "Profesyonel";
                                var name_comp = (item.Name + " - " + item.Company);
                                tmpReference.Name = STool.ToDb(STool.Truncate(name_comp, 100));
                                tmpReference.Phone = STool.ToDb(STool.Truncate(item.Phone, 30));
                                tmpReference.GSM = STool.ToDb(STool.Truncate(item.Phone, 30));
                                tmpReference.Email = STool.ToDb(STool.Truncate(item.Email, 225));

                                dto.CvReference.Add(tmpReference);
                                break;
                            case 2:
                                CvReferenceDTO tmpReference2 = new CvReferenceDTO();
                                tmpReference2.Relation = "Kişisel";
                                var name_comp2 = (item.Name + " - " + item.Company);
                                tmpReference2.Name = STool.ToDb(STool.Truncate(name_comp2, 100));
                                tmpReference2.Phone = STool.ToDb(STool.Truncate(item.Phone, 30));
                                tmpReference2.GSM = STool.ToDb(STool.Truncate(item.Phone, 30));
                                tmpReference2.Email = STool.ToDb(STool.Truncate(item.Email, 225));

                                dto.CvReference.Add(tmpReference2);
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                #region CvStudy Information
                //Temel Öğrenim
                if (userCv.BasicEducations.Length > 0)
                {
                    //Okul Bilgileri
                    foreach (var item in userCv.BasicEducations)
                    {
                        // An entry without a high-school department counts as primary school,
                        // otherwise as high school; a later entry of the same kind overwrites an
                        // earlier one.
                        if (string.IsNullOrWhiteSpace(item.HighSchoolDepartmentText))
                        {
                            dto.CvStudy.PrimarySchoolGraduationYear = item.EndYear;
                            dto.CvStudy.PrimarySchoolName = STool.ToDb(STool.Truncate(item.School, 50));

                            int? schoolCountryCode = null;
                            string schoolCityCode = null;
                            bool schoolFlag = this.GetCityAndCountryInf(item.City, ref schoolCityCode, ref schoolCountryCode);
                            if (schoolFlag)
                            {
                                dto.CvStudy.PrimarySchoolCityCode = schoolCityCode;
                                dto.CvStudy.PrimarySchoolCountryCode = schoolCountryCode;
                            }
                            dto.CvStudy.IsGraduatedFromPrimarySchool = GraduationStatuTypeEnum.Yes;
                        }
                        else
                        {
                            dto.CvStudy.HighSchoolName = STool.ToDb(STool.Truncate(item.School, 50));
                            dto.CvStudy.HighSchoolGraduationYear = item.EndYear;
                            int? schoolCountryCode = null;
                            string schoolCityCode = null;
                            bool schoolFlag = this.GetCityAndCountryInf(item.City, ref schoolCityCode, ref schoolCountryCode);
                            if (schoolFlag)
                            {
                                dto.CvStudy.HighSchoolCityCode = schoolCityCode;
                                dto.CvStudy.HighSchoolCountryCode = schoolCountryCode;
                            }
                            // A high-school entry also marks primary school as completed.
                            dto.CvStudy.IsGraduatedFromPrimarySchool = GraduationStatuTypeEnum.Yes;
                            dto.CvStudy.IsGraduatedFromHighSchool = GraduationStatuTypeEnum.Yes;
                        }
                    }
                }

                //Üniversite Bilgileri
                if (userCv.Educations.Length > 0)
                {
                    // At most the first three university entries are mapped, each only when its
                    // UniversityText is not blank, each in its own try so that a failure in one
                    // does not block the next.
                    int edulength = userCv.Educations.Length;
                    try
                    {
                        if (edulength >= 1)
                        {
                            if (!String.IsNullOrWhiteSpace(userCv.Educations[0].UniversityText))
                            {
                                var education1 = userCv.Educations[0];
                                dto.CvStudy.FirstUniversityBeginYear = education1.StartYear;
                                dto.CvStudy.FirstUniversityEndYear = education1.EndYear;
                                // The grade text becomes a number with
                                // GetUniversityEducationDegree, and the university and department
                                // names are found or created locally to get their codes.
                                dto.CvStudy.FirstUniversityGraduationGrade = GetUniversityEducationDegree(education1.EducationDegree);
                                dto.CvStudy.IsGraduatedFromFirstUniversity = education1.EducationNotFinished ? GraduationStatuTypeEnum.No : GraduationStatuTypeEnum.Yes;
                                dto.CvStudy.FirstUniversityCode = GetUniversityCode(education1.University);
                                dto.CvStudy.FirstUniversitySectionCode = GetUniversitySectionCode(education1.DeparmentText);


                                int? uniCountryCode = null;
                                string uniCityCode = null;
                                bool uniFlag = this.GetCityAndCountryInf(education1.City, ref uniCityCode, ref uniCountryCode);
                                if (uniFlag)
                                {
                                    dto.CvStudy.FirstUniversityCityCode = uniCityCode;
                                    dto.CvStudy.FirstUniversityCountryCode = uniCountryCode;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (edulength >= 2)
                        {
                            if (!String.IsNullOrWhiteSpace(userCv.Educations[1].UniversityText))
                            {
                                var education2 = userCv.Educations[1];
                                dto.CvStudy.SecondUniversityBeginYear = education2.StartYear;
                                dto.CvStudy.SecondUniversityEndYear = education2.EndYear;
                                dto.CvStudy.SecondUniversityGraduationGrade = GetUniversityEducationDegree(education2.EducationDegree);
                                dto.CvStudy.IsGraduatedFromSecondUniversity = education2.EducationNotFinished ? GraduationStatuTypeEnum.No : GraduationStatuTypeEnum.Yes;
                                dto.CvStudy.SecondUniversityCode = GetUniversityCode(education2.University);
                                dto.CvStudy.SecondUniversitySectionCode = GetUniversitySectionCode(education2.DeparmentText);

                                int? uniCountryCode = null;
                                string uniCityCode = null;
                                bool uniFlag = this.GetCityAndCountryInf(education2.City, ref uniCityCode, ref uniCountryCode);
                                if (uniFlag)
                                {
                                    dto.CvStudy.SecondUniversityCityCode = uniCityCode;
                                    dto.CvStudy.SecondUniversityCountryCode = uniCountryCode;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (edulength >= 3)
                        {
                            if (!String.IsNullOrWhiteSpace(userCv.Educations[2].UniversityText))
                            {
                                var education3 = userCv.Educations[2];
                                dto.CvStudy.ThirdUniversityBeginYear = education3.StartYear;
                                dto.CvStudy.ThirdUniversityEndYear = education3.EndYear;
                                dto.CvStudy.ThirdUniversityGraduationGrade = GetUniversityEducationDegree(education3.EducationDegree);
                                dto.CvStudy.IsGraduatedFromThirdUniversity = education3.EducationNotFinished ? GraduationStatuTypeEnum.No : GraduationStatuTypeEnum.Yes;
                                dto.CvStudy.ThirdUniversityCode = GetUniversityCode(education3.University);
                                dto.CvStudy.ThirdUniversitySectionCode = GetUniversitySectionCode(education3.DeparmentText);

                                int? uniCountryCode = null;
                                string uniCityCode = null;
                                bool uniFlag = this.GetCityAndCountryInf(education3.City, ref uniCityCode, ref uniCountryCode);
                                if (uniFlag)
                                {
                                    dto.CvStudy.ThirdUniversityCityCode = uniCityCode;
                                    dto.CvStudy.ThirdUniversityCountryCode = uniCountryCode;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion

                // Any exception not caught by the inner blocks is rethrown, and the public
                // GetResume overload turns it into null.
                return dto;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A number is produced only when both an area code and a non-blank number exist; the
        /// result is cut to 30 characters.
        /// </summary>
        private string GetPhoneNumber(int? areaCode, string phoneNumber)
        {
            if (areaCode != null)
            {
                if (!string.IsNullOrWhiteSpace(phoneNumber))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("(").Append(areaCode).Append(") ").Append(phoneNumber);
                    return STool.Truncate(sb.ToString(), 30);
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Finds a local position by the joined title text or creates one with a code built from
        /// the initials of its words.
        /// </summary>
        private string GetPositionCode(SAdPosition[] positionList)
        {
            var positionName = GetPositions(positionList);
            if (positionName == null)
                return null;

            PositionEntity tmpPosition = new PositionEntity();

            tmpPosition.Name = STool.ToDb(positionName);
            // The search uses the raw joined text, including its trailing space, while the stored
            // name is the STool.ToDb form.
            var matchedPositions = BaseDAO.GetByExpression<PositionEntity>(i => i.Name == positionName);

            if (matchedPositions.Count == 0)
            {
                PositionEntity position = new PositionEntity();

                // Initials of each non-blank word, uppercased: "Sales Manager " splits into
                // "Sales", "Manager" and an empty piece, giving "SM".
                string[] listelerName = positionName.Split(' ');
                StringBuilder sb = new StringBuilder();
                foreach (string item in listelerName)
                {
                    if (!String.IsNullOrWhiteSpace(item))
                    {
                        sb.Append(item.Substring(0, 1).ToUpper());
                    }
                }

                // Counts codes that start with the initials; with two existing "SM" codes, the
                // count becomes 3 and the new code is "SM3". With none, the code is just the
                // initials.
                var sayi = BaseDAO.GetByExpression<PositionEntity>(i => i.Code.IsLike(sb.ToString(), MatchMode.Start)).Count;
                if (sayi > 0)
                {
                    sayi++;
                    sb.Append(sayi);
                }

                position.Code = sb.ToString();
                position.Name = tmpPosition.Name;
                BaseDAO.Save(position);
                return position.Code;
            }
            else
            {
                var firstPostion = matchedPositions[0];
                return firstPostion.Code;
            }
        }

        /// <summary>
        /// Resolves a City lookup code into a local city code and country code, creating the city,
        /// and when needed the country, on the way.
        /// </summary>
        private bool GetCityAndCountryInf(int? cityLookupCode, ref string cityCode, ref int? countryCode)
        {
            try
            {
                // A null code returns false and leaves both ref values untouched, which callers
                // initialise to null.
                if (cityLookupCode != null)
                {
                    var cityLookup = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity()
                    {
                        LookupName = YBILookUpEnum.City.ToString(),
                        Value = cityLookupCode.ToString()
                    });
                    // When no lookup row exists the ref values stay unchanged, yet the method
                    // still returns true below.
                    if (cityLookup != null)
                    {
                        var lookupCityCode = cityLookup.CodeValue;
                        var phoneCode = cityLookup.PhoneCodeValue;

                        var matchedCity = BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == lookupCityCode);

                        #region Insert City
                        string country_turkiye;
                        if (matchedCity.Count > 0)
                        {
                            var firstCity = matchedCity.First();
                            cityCode = firstCity.Code;
                            countryCode = firstCity.CountryCode;
                        }
                        else
                        {
                            CitiesEntity tmpCity = new CitiesEntity
                             {
                                 Code = lookupCityCode,
                                 PhonePrefix = STool.Truncate(phoneCode, 5),
                                 Name = STool.ToDb(STool.Truncate(cityLookup.Name.ToUpper(), 50))
                             };

                            country_turkiye = STool.ToDb("TÜRKİYE");
                            var matchedCityCountry = BaseDAO.GetByExpression<CountriesEntity>(i => i.Name == country_turkiye);
                            if (matchedCityCountry.Count > 0)
                            {
                                tmpCity.CountryCode = Convert.ToInt32(matchedCityCountry[0].Code);
                            }
                            else
                            {
                                var tmpCityCountry = new CountriesEntity
                                {
                                    Name = country_turkiye,
                                    PhonePrefixCode = "90"
                                };
                                BaseDAO.Save(tmpCityCountry);
                                tmpCity.CountryCode = Convert.ToInt32(tmpCityCountry.Code);
                            }

                            BaseDAO.Save(tmpCity);
                            cityCode = tmpCity.Code;
                            countryCode = tmpCity.CountryCode;

                        }
                        #endregion
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure, including during the save, clears both outputs and returns false.
                cityCode = null; countryCode = null;
                return false;
            }

        }

        private double? GetUniversityEducationDegree(string degree)
        {
            if (!string.IsNullOrWhiteSpace(degree))
            {
                try
                {
                    return Convert.ToDouble(degree);
                }
                catch (System.InvalidCastException)
                {
                    double? temp = null;
                    return temp;
                }
                catch (System.FormatException)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Finds or creates a university by its normalised lookup name and returns its code, or
        /// null on any failure.
        /// </summary>
        private int? GetUniversityCode(int? universityLookupCode)
        {
            try
            {
                string univertisity = GetItemFromDB(YBILookUpEnum.University.ToString(), universityLookupCode);
                // The name is uppercased, cut to 100 characters, converted with STool.ToDb and
                // trimmed; when the lookup gave null, ToUpper throws and the catch returns null.
                univertisity = STool.ToDb(STool.Truncate(univertisity.ToUpper(), 100)).Trim();
                var matchedUniversity = BaseDAO.GetByExpression<UniversityEntity>(i => i.Name == univertisity);

                if (matchedUniversity.Count > 0)
                {
                    return Convert.ToInt32(matchedUniversity.ElementAt(0).Code);
                }
                else
                {
                    UniversityEntity uniTemp = new UniversityEntity();
                    uniTemp.Name = univertisity;
                    var uniData = uniTemp;
                    BaseDAO.Save(uniData);
                    // A university missing locally is saved with only its name, and its Code after
                    // Save is returned.
                    return Convert.ToInt32(uniData.Code);
                }
            }
            catch (Exception)
            {
                int? temp = null;
                return temp;
            }

        }

        /// <summary>
        /// Finds or creates a university department by name; blank text gives null without a
        /// database call.
        /// </summary>
        private int? GetUniversitySectionCode(string department)
        {
            try
            {
                string strDepartment = department;
                // The department name is cut to 100 characters, converted with STool.ToDb and
                // trimmed before matching, and the same form is saved for a new row.
                if (!string.IsNullOrWhiteSpace(strDepartment))
                {
                    strDepartment = STool.ToDb(STool.Truncate(strDepartment, 100)).Trim();
                    var matchedUniversityDepartment = BaseDAO.GetByExpression<UniversitySectionEntity>(i => i.Name == strDepartment);
                    if (matchedUniversityDepartment.Count > 0)
                    {
                        return Convert.ToInt32(matchedUniversityDepartment.ElementAt(0).Code);
                    }
                    else
                    {
                        UniversitySectionEntity uniSectionTemp = new UniversitySectionEntity();
                        uniSectionTemp.Name = strDepartment;
                        var departmentData = uniSectionTemp;
                        BaseDAO.Save(departmentData);
                        return Convert.ToInt32(departmentData.Code);
                    }
                }
                else
                {
                    int? temp = null;
                    return temp;
                }
            }
            catch (Exception)
            {
                int? temp = null;
                return temp;
            }

        }

        /// <summary>
        /// Resolves a language lookup code into a local language code and cuts the learned-place
        /// text to 50 characters; returns false with both outputs null on any failure.
        /// </summary>
        private bool GetForeignLanguageInf(int langLookupCode, string langPlace, out int? languageCode, out string languageLearnedPlace)
        {
            try
            {
                // A missing lookup name makes ToUpper throw, which ends in the catch with false.
                string langName = GetItemFromDB(YBILookUpEnum.Language.ToString(), langLookupCode);
                langName = STool.ToDb(langName.ToUpper());
                var matchedLanguages = BaseDAO.GetByExpression<LanguageEntity>(i => i.Name == langName);
                if (matchedLanguages.Count > 0)
                {
                    var code = matchedLanguages.ElementAt(0).Code;
                    languageCode = Convert.ToInt32(code);
                    languageLearnedPlace = STool.ToDb(STool.Truncate(langPlace, 50));
                }
                else
                {
                    // A language missing locally is created with only its uppercased name, and its
                    // Code after Save becomes the output code.
                    LanguageEntity langTemp = new LanguageEntity();
                    langTemp.Name = langName;
                    var language = langTemp;
                    BaseDAO.Save(language);
                    var code = language.Code;
                    languageCode = Convert.ToInt32(code);
                    languageLearnedPlace = STool.ToDb(STool.Truncate(langPlace, 50));
                }
                return true;
            }
            catch (Exception)
            {
                languageCode = null;
                languageLearnedPlace = null;
                return false;
            }
        }


        #endregion

        #region YenibirisAccess Implementations
        ///<summary>
        ///Add Or Update Yenibiris advertisements to YBI Access
        ///</summary>
        ///<param name="advertisements">advertisements</param>
        private void AddYBIAdvertisements(SAd[] advertisements)
        {
            try
            {
                // Rebuilds the session if needed; the methods called below do the same before
                // reading lookups.
                EnsureClientAndTicket();
                foreach (var item in advertisements)
                {
                    var adId = item.DisplayData.AdID;
                    // Advertisements are upserted by remote AdID: an existing mirror row is
                    // updated, otherwise a new row is inserted.
                    var matchAppsInYBI = BaseDAO.GetByExpression<YBI_AdvertisementEntity>(i => i.AdId == adId);
                    if (matchAppsInYBI.Count > 0)
                    {
                        UpdateYBIAdvertisement(item);
                    }
                    else
                    {
                        AddYBIAdvertisement(item);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Add Y_ADVERTISEMENT Access Database.
        ///</summary>
        private void AddYBIAdvertisement(SAd item)
        {
            EnsureClientAndTicket();
            try
            {
                YBI_AdvertisementEntity model = new YBI_AdvertisementEntity();
                SAdDisplayData advertisemData = item.DisplayData;
                // Status is stored as its name; Published and UnPublished also take their dates
                // from the last publish-history entry, and Last() throws on an empty history,
                // which the catch rethrows.
                switch (advertisemData.Status)
                {
                    case AdStatus.New:
                        model.Status = "New";
                        break;
                    case AdStatus.Published:
                        model.Status = "Published";
                        model.PublishDate = item.PublishHistory.Last().PublishDate;
                        break;
                    case AdStatus.UnPublished:
                        model.Status = "UnPublished";
                        model.UnPublishDate = item.PublishHistory.Last().UnPublishDate;
                        break;
                    case AdStatus.Deleted:
                        model.Status = "Deleted";
                        break;
                    case AdStatus.Archived:
                        model.Status = "Archived";
                        break;
                }
                model.AdId = advertisemData.AdID;
                model.CreateDate = item.CreateDate;
                model.CustomerID = advertisemData.CustomerID;
                model.CompanyName = advertisemData.CompanyName;
                model.Description = STool.ToDb(advertisemData.Description);
                model.DisplayedApplicationDeadline = advertisemData.DisplayedApplicationDeadline;
                model.EmployeeCount = advertisemData.EmployeeCount;
                // Code lists are turned into newline-joined lookup names and cut to 100
                // characters; codes with no lookup row are left out.
                model.EducationalLevels = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.EducationLevel.ToString(), item.EducationLevelList), 100));
                model.Experience = GetItemFromDB(YBILookUpEnum.Experience.ToString(), item.ExperienceTypeID);
                model.Gender = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Genders.ToString(), item.GenderNumber), 20));
                model.JobCategories = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.JobCategory.ToString(), item.JobCategoryList), 100));
                model.PreferredSkillsText = STool.ToDb(advertisemData.PreferredSkillsText);
                // LanguageID is cast to int so that the non-nullable lookup overload is used.
                model.Language = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Language.ToString(), (int)advertisemData.LanguageID), 50));
                // Locations are stored as newline-joined city names straight from the remote data,
                // without a lookup.
                model.Locations = GetLocations(advertisemData.LocationList);
                model.OrderDate = advertisemData.OrderDate;
                model.Positions = STool.ToDb(STool.Truncate(GetPositions(advertisemData.PositionList), 100));
                model.PublishDurationInDays = item.PublishDurationInDays;
                if (advertisemData.Redirection != null)
                {
                    model.Redirection = advertisemData.Redirection.BasicUrl;
                }
                else
                {
                    model.Redirection = null;
                }
                model.ReferenceCode = advertisemData.ReferenceCode;
                model.Sectors = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Sector.ToString(), item.SectorList), 100));
                model.Title = STool.ToDb(STool.Truncate(advertisemData.Title, 100));
                model.ViewCount = advertisemData.ViewCount;
                model.WorkingType = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.WorkingType.ToString(), item.WorkingTypeID), 100));
                model.OrganizationalLevel = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.OrganizationalLevel.ToString(), item.OrganizationalLevelID), 100));
                // The local creation time is set only on insert; UpdateYBIAdvertisement sets
                // UpdateDateInNETIKS instead.
                model.CreateDateInNETIKS = DateTime.Now;
                BaseDAO.Save(model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Update Y_ADVERTISEMENT Access Database.
        ///</summary>
        private void UpdateYBIAdvertisement(SAd item)
        {
            EnsureClientAndTicket();
            try
            {
                // Loads the existing mirror row with the remote AdID as identifier, then rewrites
                // every field with the same mapping as AddYBIAdvertisement; the two must be
                // changed together.
                YBI_AdvertisementEntity model = BaseDAO.Get<YBI_AdvertisementEntity>(item.DisplayData.AdID);
                SAdDisplayData advertisemData = item.DisplayData;
                switch (advertisemData.Status)
                {
                    case AdStatus.New:
                        model.Status = "New";
                        break;
                    case AdStatus.Published:
                        model.Status = "Published";
                        model.PublishDate = item.PublishHistory.Last().PublishDate;
                        break;
                    case AdStatus.UnPublished:
                        model.Status = "UnPublished";
                        model.UnPublishDate = item.PublishHistory.Last().UnPublishDate;
                        break;
                    case AdStatus.Deleted:
                        model.Status = "Deleted";
                        break;
                    case AdStatus.Archived:
                        model.Status = "Archived";
                        break;
                }
                model.AdId = advertisemData.AdID;
                model.CreateDate = item.CreateDate;
                model.CustomerID = advertisemData.CustomerID;
                model.CompanyName = advertisemData.CompanyName;

                model.Description = STool.ToDb(advertisemData.Description);
                model.DisplayedApplicationDeadline = advertisemData.DisplayedApplicationDeadline;
                model.EmployeeCount = advertisemData.EmployeeCount;

                model.EducationalLevels = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.EducationLevel.ToString(), item.EducationLevelList), 100));
                model.Experience = GetItemFromDB(YBILookUpEnum.Experience.ToString(), item.ExperienceTypeID);
                model.Gender = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Genders.ToString(), item.GenderNumber), 20));
                model.JobCategories = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.JobCategory.ToString(), item.JobCategoryList), 100));
                model.PreferredSkillsText = STool.ToDb(advertisemData.PreferredSkillsText);
                model.Language = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Language.ToString(), (int)advertisemData.LanguageID), 50));

                model.Locations = GetLocations(advertisemData.LocationList);
                model.OrderDate = advertisemData.OrderDate;
                model.Positions = STool.ToDb(STool.Truncate(GetPositions(advertisemData.PositionList), 100));
                model.PublishDurationInDays = item.PublishDurationInDays;
                if (advertisemData.Redirection != null)
                {
                    model.Redirection = advertisemData.Redirection.BasicUrl;
                }
                else
                {
                    model.Redirection = null;
                }
                model.ReferenceCode = advertisemData.ReferenceCode;
                model.Sectors = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Sector.ToString(), item.SectorList), 100));
                model.Title = STool.ToDb(STool.Truncate(advertisemData.Title, 100));
                model.ViewCount = advertisemData.ViewCount;
                model.WorkingType = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.WorkingType.ToString(), item.WorkingTypeID), 100));
                model.OrganizationalLevel = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.OrganizationalLevel.ToString(), item.OrganizationalLevelID), 100));
                model.UpdateDateInNETIKS = DateTime.Now;
                BaseDAO.Update(model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Add Or Update Y_APPLICATION Access Database.
        ///</summary>
        ///<param name="applications">applications</param>
        private void AddYBIApplications(SApplicationDetail[] applications)
        {
            try
            {
                // Applications are mirrored only when their advertisement already has a mirror
                // row, so ads must be mirrored first; applications of other ads are ignored here.
                EnsureClientAndTicket();
                foreach (var item in applications)
                {
                    var advId = item.AdvertisementID;
                    var matchAppsInYBI = BaseDAO.GetByExpression<YBI_AdvertisementEntity>(i => i.AdId == advId);
                    if (matchAppsInYBI.Count > 0)
                    {
                        var id = item.ApplicationID;
                        // Upsert by remote ApplicationID: update when a mirror row exists,
                        // otherwise insert.
                        var matchedApps = BaseDAO.GetByExpression<YBI_ApplicationEntity>(i => i.ApplicationID == id);
                        if (matchedApps.Count > 0)
                        {
                            UpdateYBIApplication(item);
                        }
                        else
                        {
                            AddYBIApplication(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Add Y_APPLICATION Access Database.
        ///</summary>
        private void AddYBIApplication(SApplicationDetail application)
        {
            EnsureClientAndTicket();
            try
            {
                // Copies the application fields one to one; only the cover letter is converted
                // with STool.ToDb.
                var temp = new YBI_ApplicationEntity();

                temp.ApplicationID = application.ApplicationID;
                temp.AdvertisementID = application.AdvertisementID;
                temp.UserCvID = application.UserCvID;
                temp.ApplyDate = application.ApplyDate;
                temp.AutoApply = application.AutoApply;
                temp.ResponseDate = application.ResponseDate;
                temp.CoverLetter = STool.ToDb(application.CoverLetter);
                temp.CreateDateInNETIKS = DateTime.Now;

                BaseDAO.Save(temp);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Update Y_APPLICATION Access Database.
        ///</summary>
        private void UpdateYBIApplication(SApplicationDetail application)
        {
            try
            {
                // Loads by ApplicationID and rewrites the same fields as AddYBIApplication,
                // stamping the local update time.
                var temp = BaseDAO.Get<YBI_ApplicationEntity>(application.ApplicationID);

                temp.ApplicationID = application.ApplicationID;
                temp.AdvertisementID = application.AdvertisementID;
                temp.UserCvID = application.UserCvID;
                temp.ApplyDate = application.ApplyDate;
                temp.AutoApply = application.AutoApply;
                temp.ResponseDate = application.ResponseDate;
                temp.CoverLetter = STool.ToDb(application.CoverLetter);
                temp.UpdateDateInNETIKS = DateTime.Now;
                BaseDAO.Update(temp);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors a CV only when some mirrored application references it, then updates or inserts
        /// by CV id.
        /// </summary>
        private void AddToYBICv(int userCvId, UserCv userCv)
        {
            var matchApps = BaseDAO.GetByExpression<YBI_ApplicationEntity>(i => i.UserCvID == userCvId);
            if (matchApps.Count > 0)//Application var ise;
            {
                var matchCv = BaseDAO.GetByExpression<YBI_CvEntity>(i => i.CvId == userCvId);
                if (matchCv.Count > 0)
                {// Cv Var
                    UpdateYBICV(userCv);
                }
                else
                {// Cv Yok
                    AddYBICV(userCv);
                }
            }
        }


        ///<summary>
        ///Update Y_CV Access Database.
        ///</summary>
        private void UpdateYBICV(UserCv userCv)
        {
            try
            {
                var temp = BaseDAO.Get<YBI_CvEntity>(userCv.CvID);
                var tempLastUpdateDate = userCv.LastUpdateDate;
                var tempDataLastUpdateDate = temp.LastUpdateDate;
                // When the remote LastUpdateDate equals the stored one, only the local update time
                // is refreshed and the CV body is not rewritten.
                if (tempDataLastUpdateDate.HasValue && tempLastUpdateDate == tempDataLastUpdateDate.Value)
                {
                    temp.UpdateDateInNETIKS = DateTime.Now;
                    BaseDAO.Update(temp);
                    return;
                }

                // The field mapping here matches AddYBICV except that CvId is not reassigned; the
                // two must stay in step.
                temp.WorkExperience = userCv.WorkExperience;
                temp.WorkingStatus = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.WorkingStatus.ToString(), userCv.WorkingStatus), 50));
                temp.Title = STool.ToDb(STool.Truncate(userCv.Title, 100));
                temp.Keywords = STool.ToDb(STool.Truncate(userCv.Keywords, 100));
                temp.WebAdress = STool.ToDb(STool.Truncate(userCv.WebAddress, 100));
                temp.LastUpdateDate = userCv.LastUpdateDate;

                temp.FirstName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 30));
                temp.LastName = STool.ToDb(STool.Truncate(userCv.User.LastName, 30));
                temp.Gender = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Genders.ToString(), userCv.User.Gender), 30));
                temp.AdressLine = STool.ToDb(STool.Truncate(userCv.User.AddressLine1, 400));
                temp.BirthDate = userCv.User.BirthDate;
                temp.BirthCity = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.City.ToString(), userCv.User.BirthPlaceCityID), 50));
                temp.City = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.City.ToString(), userCv.User.City), 50));
                temp.Country = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Country.ToString(), userCv.User.Country), 50));
                temp.District = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.District.ToString(), userCv.User.District), 50));
                temp.Email = STool.ToDb(STool.Truncate(userCv.User.Email, 100));
                temp.MilitaryStatus = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.MilitaryStatus.ToString(), userCv.User.MilitaryStatus), 50));
                temp.MilitaryDate = userCv.User.MilitaryDate;
                temp.MobileAreaCode = userCv.User.MobileAreaCode;
                temp.MobilePhoneNumber = STool.ToDb(STool.Truncate(userCv.User.MobilePhoneNumber, 10));
                temp.EducationalLevel = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.EducationLevel.ToString(), userCv.User.EducationLevel), 100));

                var onlineCommCount = userCv.User.OnlineCommunications.Length;

                // Only Facebook, Twitter and LinkedIn contacts are kept, each cut to 100
                // characters; a later entry of the same type overwrites an earlier one.
                foreach (var item in userCv.User.OnlineCommunications)
                {
                    switch (item.Type)
                    {
                        case OnlineCommunicationType.Msn:
                            break;
                        case OnlineCommunicationType.Yahoo:
                            break;

                        case OnlineCommunicationType.Skype:
                            break;

                        case OnlineCommunicationType.FriendFeed:
                            break;
                        case OnlineCommunicationType.GooglePlus:
                            break;
                        case OnlineCommunicationType.Facebook:
                            temp.FacebookLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        case OnlineCommunicationType.Twitter:
                            temp.TwitterLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        case OnlineCommunicationType.Linkedin:
                            temp.LinkedinLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        default:
                            break;
                    }
                }
                temp.UpdateDateInNETIKS = DateTime.Now;
                BaseDAO.Update(temp);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Add UserCv Access Database.
        ///</summary>
        private void AddYBICV(UserCv userCv)
        {
            try
            {
                // New mirror row keyed by the remote CvID, filled with the same cut and converted
                // fields as UpdateYBICV.
                var temp = new YBI_CvEntity();

                temp.CvId = userCv.CvID;
                temp.WorkExperience = userCv.WorkExperience;
                temp.WorkingStatus = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.WorkingStatus.ToString(), userCv.WorkingStatus), 50));
                temp.Title = STool.ToDb(STool.Truncate(userCv.Title, 100));
                temp.Keywords = STool.ToDb(STool.Truncate(userCv.Keywords, 100));
                temp.WebAdress = STool.ToDb(STool.Truncate(userCv.WebAddress, 100));
                temp.LastUpdateDate = userCv.LastUpdateDate;
                temp.FirstName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 30));
                temp.LastName = STool.ToDb(STool.Truncate(userCv.User.LastName, 30));
                temp.Gender = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Genders.ToString(), userCv.User.Gender), 30));
                temp.AdressLine = STool.ToDb(STool.Truncate(userCv.User.AddressLine1, 400));
                temp.BirthDate = userCv.User.BirthDate;
                temp.BirthCity = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.City.ToString(), userCv.User.BirthPlaceCityID), 50));
                temp.City = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.City.ToString(), userCv.User.City), 50));
                temp.Country = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.Country.ToString(), userCv.User.Country), 50));
                temp.District = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.District.ToString(), userCv.User.District), 50));
                temp.Email = STool.ToDb(STool.Truncate(userCv.User.Email, 100));
                temp.MilitaryStatus = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.MilitaryStatus.ToString(), userCv.User.MilitaryStatus), 50));
                temp.MilitaryDate = userCv.User.MilitaryDate;
                temp.MobileAreaCode = userCv.User.MobileAreaCode;
                temp.MobilePhoneNumber = STool.ToDb(STool.Truncate(userCv.User.MobilePhoneNumber, 10));
                temp.EducationalLevel = STool.ToDb(STool.Truncate(GetItemFromDB(YBILookUpEnum.EducationLevel.ToString(), userCv.User.EducationLevel), 100));

                var onlineCommCount = userCv.User.OnlineCommunications.Length;

                foreach (var item in userCv.User.OnlineCommunications)
                {
                    switch (item.Type)
                    {
                        case OnlineCommunicationType.Msn:
                            break;
                        case OnlineCommunicationType.Yahoo:
                            break;

                        case OnlineCommunicationType.Skype:
                            break;

                        case OnlineCommunicationType.FriendFeed:
                            break;
                        case OnlineCommunicationType.GooglePlus:
                            break;
                        case OnlineCommunicationType.Facebook:
                            temp.FacebookLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        case OnlineCommunicationType.Twitter:
                            temp.TwitterLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        case OnlineCommunicationType.Linkedin:
                            temp.LinkedinLink = STool.ToDb(STool.Truncate(item.ContactInfo, 100));
                            break;
                        default:
                            break;
                    }
                }

                // The creation time is set only here; updates stamp UpdateDateInNETIKS instead.
                temp.CreateDateInNETIKS = DateTime.Now;
                BaseDAO.Save(temp);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
