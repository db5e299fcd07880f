/*
 * Pulls job advertisements, their applications and the applicants' CVs from the Yenibiris web
 * service through a WCF proxy (SyncServiceClient) and writes them into the local recruit tables.
 * Syncronize is the main path: it logs in, fetches and stores each advertisement, then fetches
 * that advertisement's applications, loads each applicant's CV, maps it to a ResumeDTO, saves it
 * and records the application. The instance keeps shared state across calls (the proxy, the login
 * ticket, the current context, the accumulated result and a cached country code), so
 * CheckIntegration or Syncronize must set Context and Result before any public fetch method runs.
 * Numeric codes from the service are turned into text through the YBI_LookupEntity table, and the
 * text is then matched against local positions, cities, countries, universities, sections and
 * languages, which are created when missing. The raw advertisement, application and CV payloads
 * are also stored as JSON rows keyed by their remote ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.HR.Business.YBI;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit.YBI_Integration;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Newtonsoft.Json;
using System.ServiceModel;
using Dorlevel.HR.Business.Integration;

namespace Dorlevel.HR.Business.Integration.Yenibiris
{
    /// <summary>
    /// The Yenibriris.com integration client.
    /// </summary>
    public class YenibirisClient:IRecruitIntegration, IDisposable
    {
        /// <summary>
        /// Cached local country code for "Türkiye", shared by GetCityAndCountryInf and
        /// GetAdvertisement. The first new city that needs a country fills it by querying or
        /// creating the country, and later new cities on the same instance reuse it without another
        /// query.
        /// </summary>
        private int? trId;

        #region Private Properties
        /// <summary>
        /// The ws client of Yenibiris.com instance.
        /// </summary>
        protected SyncServiceClient Client { get; set; }
        /// <summary>
        /// Yenibiris login status
        /// </summary>
        protected SyncLoginResult LoginStatus { get; set; }
        /// <summary>
        /// Ticket properties which comes from ws api.
        /// </summary>
        Guid Ticket { get; set; }

        /// <summary>
        /// The integration context.
        /// </summary>
        RecruitIntegrationContext Context { get; set; }
        /// <summary>
        /// The integration result.
        /// </summary>
        RecruitIntegrationResult Result { get; set; }

        /// <summary>
        /// Reconnects lazily. If the current proxy still looks usable, the stored ticket is reused
        /// unchecked; otherwise a new proxy is built and a fresh login refreshes Ticket and
        /// LoginStatus.
        /// </summary>
        private void EnsureClientAndTicket()
        {
            // A WCF channel in the Faulted or Closed state cannot carry further calls, so only
            // these states (or no proxy at all) trigger a rebuild.
            if ((Client == null || Client.State==CommunicationState.Faulted || Client.State == CommunicationState.Closed))
            {
                Client = new SyncServiceClient();
                // The login result is not inspected here. A failed re-login keeps the old Ticket,
                // and the failure only shows later as an error code from the next service call.
                Login(Context);
            }
        }

        #endregion

        #region IRecruitIntegration Implementations
        ///<summary>
        ///Login to yenibiris integration.
        ///</summary>
        protected RecruitIntegrationResult Login(RecruitIntegrationContext context)
        {
            // Every login runs on a brand-new proxy, so a call that goes through
            // EnsureClientAndTicket builds the proxy twice.
            Client = new SyncServiceClient();
            // The result is built from the passed context, not from the Context property.
            // CheckIntegration and Syncronize set both to the same object beforehand.
            RecruitIntegrationResult result = new RecruitIntegrationResult(context);
            // Missing credentials skip the network call entirely. A synthetic LoginRequired result
            // is used so the error path below reports it like a service answer.
            if (context.UserName == null || context.Password == null)
            {
                LoginStatus = new SyncLoginResult { Error = ErrorMessage.LoginRequired };
            }
            else
            {
                LoginStatus = Client.Login(context.UserName, context.Password);
            }

            // Only NoError counts as success. The ticket is stored for later calls and also
            // exposed to the caller in Extras under the key "Ticket".
            if (LoginStatus.Error == ErrorMessage.NoError)
            {
                Ticket = LoginStatus.Ticket;
                result.Status = true;
                result.Extras.Add("Ticket", Ticket.ToString());
            }
            else
            {
                result.Status = false;
                // Any other code is turned into user-facing text by GetErrorMessage, which also
                // writes it to the error trace.
                result.Messages.Add(GetErrorMessage(LoginStatus.Error));
            }
            return result;
        }

        /// <summary>
        /// Integaration login attemption occures.
        /// True if success.
        /// False if fails.
        /// </summary>
        public RecruitIntegrationResult CheckIntegration(RecruitIntegrationContext context)
        {
            // Only tests the credentials by logging in; nothing is fetched or stored.
            try
            {
                Context = context;
                // Result is created before Login so the catch block has an object to mark when
                // Login throws, for example on a network failure. On a normal return it is
                // replaced by Login's own result.
                Result = new RecruitIntegrationResult(context);
                Result = Login(context);
            }
            catch (Exception ex)
            {
                // A thrown exception yields Status false plus the exception text, which is
                // separate from the service error messages collected in Messages.
                Result.Status = false;
                NTrace.Instance().Error(ex, false);
                Result.ExceptionMessage = ex.Message;
            }
            return Result;
        }

        /// <summary>
        /// Syncronization procces beginning.
        /// </summary>
        /// <returns>
        /// Syncronization result which comes from yenibiris.
        /// </returns>
        public RecruitIntegrationResult Syncronize(RecruitIntegrationContext context)
        {
            // Failures are isolated at three levels. A failed advertisement skips its
            // applications, a failed application list skips the rest of that advertisement, and a
            // failed CV skips only that one application. Each failure adds a line to
            // Result.Messages and the loop carries on.
            try
            {

                NTrace.Instance().Info("Yenibiris login starting...");
                Context = context;
                Result = new RecruitIntegrationResult(context);
                // Result is replaced by Login's result, so Login's messages and status become the
                // starting point for everything collected below.
                Result = Login(context);
                if (!Result.Status)
                {
                    // With no valid ticket there is nothing to fetch, so the login failure is
                    // returned as is.
                    return Result;
                }

                NTrace.Instance().Info("Yenibiris login ended.");
                NTrace.Instance().Info("Yenibiris advertisement syncronization is starting...");
                // GetAdvertisements reports service errors into Result.Messages instead of
                // throwing, and returns an empty list when the service refuses. In that case the
                // loop below does nothing.
                var advertisements = GetAdvertisements();

                NTrace.Instance().Info("Total active advertisement, comes from yenibiris.com : " + advertisements.Count);
                Advertisement advertisementBusiness = new Advertisement();
                foreach (var advertisement in advertisements)
                {
                    // Every imported advertisement is attached to the company of the current
                    // context.
                    advertisement.EntityId = context.CompanyId;
                    // adCode is the remote advertisement id as text and is used to query the
                    // service. newAdvertisementCode is the local code returned by AddAdvertisement
                    // and is written onto the applications.
                    var adCode = advertisement.AdvertisementShortCode;
                    try
                    {
                        var newAdvertisementCode = advertisementBusiness.AddAdvertisement(advertisement);
                        NTrace.Instance().Info(string.Format("Starting on advertisement {0}", newAdvertisementCode));
                        try
                        {
                            // GetApplications downloads the whole application list for a
                            // three-year window and then filters it by this advertisement. The
                            // full list is therefore requested again for each advertisement.
                            var applications = GetApplications(adCode);
                            foreach (var application in applications)
                            {
                                application.AdvertisementCode = newAdvertisementCode;
                                application.AccountId = context.RecruitAccountId;
                                // Each application starts from an empty resume template. Its
                                // reference id and account are set before the service data is
                                // mapped onto it.
                                var resume = Resume.InitResume();
                                // An application without a remote CV id gets -1, and the check
                                // below then skips it. Such applications are never added locally.
                                var resumeid = application.ReferenceResumeCode ?? -1;
                                resume.ReferenceCvId = resumeid;
                                resume.CvCandidate.AccountId = context.RecruitAccountId;
                                if (resumeid != -1)
                                {
                                    try
                                    {
                                        // GetResume returns null on a service error, on an empty
                                        // answer or on an exception. A null resume leaves this
                                        // application unrecorded.
                                        resume = GetResume(resume, resumeid);
                                        if (resume != null)
                                        {
                                            // The saved CV id and the candidate id read back from
                                            // the resume after saving link the application to the
                                            // stored candidate.
                                            int cvId = Resume.AddResume(resume);
                                            application.CvCode = cvId;
                                            application.CandidateCode = resume.CvCandidate.CandidateId;
                                            Applicant applicantBusiness = new Applicant();

                                            // Looks for an application already recorded for the
                                            // same local advertisement, candidate and account, so
                                            // that running the sync twice does not create the pair
                                            // twice.
                                            var list =
                                                BaseDAO.GetByExpression<CvCandidateApplicationEntity>(i =>
                                                        i.AdvertisementCode == newAdvertisementCode
                                                        && i.CandidateCode == application.CandidateCode
                                                        && i.AccountId == context.RecruitAccountId);
                                            if (!STool.IsAny(list))
                                            {
                                                // No earlier record exists, so the application is
                                                // added as a new row.
                                                applicantBusiness.Add(application);
                                            }
                                            else
                                            {
                                                var item = list.FirstOrDefault();
                                                if (item != null)
                                                {
                                                    // An earlier record exists, so its ApplicationTraId
                                                    // is copied onto the incoming application before it
                                                    // is handed to Add.
                                                    application.ApplicationTraId = item.ApplicationTraId;
                                                    applicantBusiness.Add(application);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NTrace.Instance().Error(ex, false);
                                        // The message goes into the shared Result, so the caller
                                        // sees per-CV failures even though the overall run
                                        // continues.
                                        Result.Messages.Add("Error while getting resume. Error: " + ex.Message);
                                    }
                                }
                            }

                        }
                        catch (Exception exception)
                        {
                            NTrace.Instance().Error(exception, false);
                            Result.Messages.Add("Error while getting applications. Error: " + exception.Message);
                        }
                        NTrace.Instance().Info(string.Format("Syncronization ended for advertisement {0}", newAdvertisementCode));
                    }
                    catch (Exception exception)
                    {
                        NTrace.Instance().Error(exception, false);
                        // The remote id is used in the message because the local code does not
                        // exist when AddAdvertisement itself failed.
                        Result.Messages.Add("Error while adding advertisement : " + adCode + " ErrorMesage: " + exception.Message);
                    }
                }

                NTrace.Instance().Info("Yenibiris advertisement syncronization completed.");
            }
            catch (Exception ex)
            {
                // Only unexpected failures outside the per-item handlers reach this point.
                // ExceptionMessage is set, while Status keeps whatever value Login gave it.
                NTrace.Instance().Error(ex, false);
                Result.ExceptionMessage = ex.Message;
            }
            return Result;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds a code from "Y-" and an uppercase new GUID cut to 7 characters. For a GUID
        /// starting 3f2a9c10 the untruncated text is "Y-3F2A9C10-…", and the 7-character cut leaves
        /// "Y-" plus the first five GUID characters.
        /// </summary>
        private static string CreateUniqueCode()
        {
            return STool.Truncate("Y-" + Guid.NewGuid().ToString().ToUpper(), 7);
        }

        /// <summary>
        /// Saves one lookup row in its own persister and commits at once. It returns false after
        /// logging when anything throws. Callers read the new row's generated Code after a true
        /// result.
        /// </summary>
        private static bool SaveNLookupToDb<T>(T entity)
            where T : NLookupEntity
        {
            bool saveStatus = true;
            try
            {
                using (NPersister persister = new NPersister())
                {
                    persister.Save(entity);
                    persister.Commit();
                }
                return saveStatus;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Info("Error on Entity creation : " + entity.GetType().FullName);
                NTrace.Instance().Error(ex, false);
                saveStatus = false;
                return saveStatus;
            }
            finally
            {
                // This runs in the finally block, so the "New Entity creation" line is traced
                // after failed saves as well as successful ones.
                NTrace.Instance().Info("New Entity creation : " + entity.GetType().FullName);
            }
        }

        /// <summary>
        /// Closes the proxy; ending the instance this way closes the connection.
        /// </summary>
        public void Dispose()
        {
            Client.Close();
        }

        /// <summary>
        /// Joins all position titles, each trimmed and followed by one space. For example, titles "
        /// Developer" and "Tester " give "Developer Tester ". It returns null when STool.IsAny
        /// finds no positions.
        /// </summary>
        private string GetPositions(SAdPosition[] positions)
        {
            if (STool.IsAny(positions))
            {
                var sb = new StringBuilder();
                foreach (var item in positions)
                {
                    sb.Append(item.PositionTitleText.Trim()).Append(" ");
                }
                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// The three overloads normalise the lookup value to text. A null int? returns null without
        /// a database query.
        /// </summary>
        private string GetItemFromDB(string lookupName, int? value)
        {
            if (value.HasValue)
                return GetItemFromDB(lookupName, value.ToString());
            return null;
        }
        private string GetItemFromDB(string lookupName, int value)
        {
            return GetItemFromDB(lookupName, value.ToString());
        }
        private string GetItemFromDB(string lookupName, string value)
        {

            // Reads the mapping row whose LookupName and Value match, and returns its Name
            // trimmed, or null when no row exists.
            YBI_LookupEntity res = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity
            {
                LookupName = lookupName,
                Value = value
            });
            if (res != null)
                return res.Name.Trim();
            return null;
        }

        /// <summary>
        /// A number is only produced when both the area code and a non-blank number exist. For
        /// example, area code 212 with "5551234" gives "(212) 5551234", passed through
        /// STool.Truncate with a limit of 30.
        /// </summary>
        private string GetPhoneNumber(int? areaCode, string phoneNumber)
        {
            if (areaCode.HasValue)
                if (!string.IsNullOrWhiteSpace(phoneNumber))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("(")
                        .Append(areaCode)
                        .Append(") ")
                        .Append(phoneNumber);
                    return STool.Truncate(sb.ToString(), 30);
                }
            return null;
        }

        /// <summary>
        /// Find-or-create for positions. The joined titles are passed through STool.Truncate(…,
        /// 100) and STool.ToDb, then matched by exact name. A missing position is created with a
        /// generated code, and null is returned if that save fails.
        /// </summary>
        private string GetPositionCode(SAdPosition[] positionList)
        {
            string positionsString = GetPositions(positionList);
            string positionName = STool.ToDb(STool.Truncate(positionsString, 100));

            PositionEntity position = BaseDAO.GetByExpression<PositionEntity>(i => i.Name == positionName).FirstOrDefault();

            if (position == null)
            {
                position = new PositionEntity
                {
                    Code = CreateUniqueCode(),
                    Name = positionName
                };
                if (!SaveNLookupToDb(position))
                    return null;
                return position.Code;
            }
            return position.Code;
        }

        /// <summary>
        /// Fills the city code and country code for a remote city lookup code. It returns false
        /// when no code was given, and also on an exception after clearing both outputs. It returns
        /// true with the outputs unchanged when the lookup row is missing or a new city cannot be
        /// saved. Callers copy the outputs only on true.
        /// </summary>
        private bool GetCityAndCountryInf(int? cityLookupCode, ref string cityCode, ref int? countryCode)
        {
            try
            {
                if (cityLookupCode.HasValue)
                {
                    YBI_LookupEntity city = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity
                    {
                        LookupName = YenibirisLookups.City.ToString(),
                        Value = cityLookupCode.ToString()
                    });
                    // An unknown remote city still counts as success. The outputs keep the values
                    // the caller passed in, which are null at every call site in this class.
                    if (city == null)
                        return true;

                    // The lookup name is uppercased and passed through STool.Truncate(…, 50) and
                    // STool.ToDb, so that it can be compared with the names stored on local
                    // cities.
                    var cityname = STool.ToDb(STool.Truncate(city.Name.ToUpper(), 50));
                    // A local city matches either by code equal to the lookup's CodeValue or by
                    // the normalised name; the first hit is used.
                    CitiesEntity cityEntity = BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == city.CodeValue || i.Name == cityname).FirstOrDefault();

                    if (cityEntity != null)
                    {
                        cityCode = cityEntity.Code;
                        countryCode = cityEntity.CountryCode;
                    }
                    else
                    {
                        // A missing city is created with a generated code and the lookup's phone
                        // code, passed through STool.Truncate with a limit of 5.
                        CitiesEntity newCity = new CitiesEntity
                        {
                            Code = CreateUniqueCode(),
                            Name = cityname,
                            PhonePrefix = STool.Truncate(city.PhoneCodeValue, 5),
                            
                        };

                        // The country is resolved in three steps: the cached trId first, then a
                        // query by the name "Türkiye", then creation of that country with prefix
                        // "90". Either of the last two steps fills the cache.
                        if (trId != null)
                        {
                            newCity.CountryCode = trId;
                        }
                        else
                        {
                            var country = BaseDAO.GetByExpression<CountriesEntity>(i => i.Name == STool.ToDb("Türkiye")).FirstOrDefault();
                            if (country != null)
                            {
                                trId = Convert.ToInt32(country.Code);
                                newCity.CountryCode = trId;
                            }
                            else
                            {
                                CountriesEntity newCountries = new CountriesEntity { Name = STool.ToDb("Türkiye"), PhonePrefixCode = "90" };
                                // If the country cannot be saved, the city below is still saved,
                                // just without a country code.
                                if (SaveNLookupToDb(newCountries))
                                {
                                    trId = Convert.ToInt32(newCountries.Code);
                                    newCity.CountryCode = trId;
                                }
                            }
                        }

                        // The outputs are only set after a successful save, so a failed save
                        // returns true with the outputs unchanged.
                        if (SaveNLookupToDb(newCity))
                        {
                            cityCode = newCity.Code;
                            countryCode = newCity.CountryCode;
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {

                NTrace.Instance().Error(ex, false);
                cityCode = null;
                countryCode = null;
                return false;
            }
        }

        /// <summary>
        /// Parses the grade with double.TryParse, which follows the current culture's number
        /// format. For example, under a culture whose decimal separator is a comma, "3,25" gives
        /// 3.25. Blank or unparsable text gives null.
        /// </summary>
        private double? GetUniversityEducationDegree(string degree)
        {
            double d;
            try
            {
                return (double.TryParse(degree, out d) && !string.IsNullOrWhiteSpace(degree)) ? (double?)d : null;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Translates the remote university code to a name through the University lookup. The name
        /// is uppercased, passed through STool.Truncate(…, 100), STool.ToDb and a trim, then found
        /// or created locally. It returns null for a missing code, an unknown lookup entry, a
        /// failed save or any exception.
        /// </summary>
        private int? GetUniversityCode(int? universityLookupCode)
        {
            try
            {
                if (universityLookupCode.HasValue)
                {
                    var lookupName = YenibirisLookups.University.ToString();
                    var univertisity = GetItemFromDB(lookupName, universityLookupCode);

                    if (string.IsNullOrWhiteSpace(univertisity))
                        return null;
                    else
                    {
                        univertisity = STool.ToDb(STool.Truncate(univertisity.ToUpper(), 100)).Trim();
                    }

                    UniversityEntity uni = BaseDAO.GetByExpression<UniversityEntity>(i => i.Name == univertisity).FirstOrDefault();

                    // Local university codes are held as text and converted to int here, so a
                    // non-numeric code would throw and end up in the catch block as null.
                    if (uni != null)
                        return Convert.ToInt32(uni.Code);

                    UniversityEntity newUniversity = new UniversityEntity { Name = univertisity };
                    if (!SaveNLookupToDb(newUniversity))
                        return null;

                    return Convert.ToInt32(newUniversity.Code);
                }
                return null;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Uses the department text directly as the section name, with no lookup translation. The
        /// text is passed through STool.Truncate(…, 100), STool.ToDb and a trim, and a missing
        /// section is created. Blank text or any failure gives null.
        /// </summary>
        private int? GetUniversitySectionCode(string department)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(department))
                    return null;
                department = STool.ToDb(STool.Truncate(department, 100)).Trim();

                UniversitySectionEntity section = BaseDAO.GetByExpression<UniversitySectionEntity>(i => i.Name == department).FirstOrDefault();
                if (section != null)
                    return Convert.ToInt32(section.Code);

                UniversitySectionEntity newSection = new UniversitySectionEntity { Name = department };
                if (!SaveNLookupToDb(newSection))
                    return null;
                return Convert.ToInt32(newSection.Code);
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, false);
                return null;
            }
        }
        /// <summary>
        /// Resolves one foreign language entry. A lookup code of 0 returns false with nothing set.
        /// A known or newly created language sets its code and the learning place, passed through
        /// STool.Truncate with a limit of 50. If creating the language fails, it still returns true
        /// and leaves the outputs untouched.
        /// </summary>
        private bool GetForeignLanguageInf(int langLookupCode, string langPlace, ref int? languageCode, ref string languageLearnedPlace)
        {

            try
            {
                if (langLookupCode == 0)
                    return false;
                // The remote code is first turned into a language name through the Language
                // lookup, and that name is what gets matched against local languages.
                string langName = GetItemFromDB(YenibirisLookups.Language.ToString(), langLookupCode);
                langName = STool.ToDb(STool.Truncate(langName, 100));
                LanguageEntity entity = BaseDAO.GetByExpression<LanguageEntity>(i => i.Name == langName).FirstOrDefault();
                if (entity != null)
                {
                    var code = entity.Code;
                    languageCode = Convert.ToInt32(code);
                    languageLearnedPlace = STool.ToDb(STool.Truncate(langPlace, 50));
                }
                else
                {
                    LanguageEntity newLanguge = new LanguageEntity { Name = langName };
                    if (SaveNLookupToDb(newLanguge))
                    {
                        var code = newLanguge.Code;
                        languageCode = Convert.ToInt32(code);
                        languageLearnedPlace = STool.ToDb(STool.Truncate(langPlace, 50));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {

                NTrace.Instance().Error(ex, false);
                languageCode = null;
                languageLearnedPlace = null;
                return false;
            }
        }

        /// <summary>
        /// Stores the raw advertisement as JSON keyed by its remote AdID. The same pattern is used
        /// for applications and CVs below.
        /// </summary>
        public void PersistAdvertisement(SAd advertisement)
        {
            var displayData = advertisement.DisplayData;
            BaseDAO.Save(new YBIAdvertisementEntity
            {
                AdID = displayData.AdID,
                Data = Serialize(advertisement)
            });
        }

        public void PersistApplication(SApplicationDetail application)
        {
            BaseDAO.Save(new YBIApplicationEntity
            {
                ApplicationID = application.ApplicationID,
                Data = Serialize(application)
            });
        }

        public void PersistCv(UserCv cv)
        {
            BaseDAO.Save(new YBICvEntity
            {
                CvID = cv.CvID,
                Data = Serialize(cv)
            });
        }

        /// <summary>
        /// Serialises with TypeNameHandling.Auto, so Json.NET writes a $type marker only where an
        /// object's runtime type differs from its declared type. A null model throws
        /// ArgumentNullException instead of storing an empty payload.
        /// </summary>
        private string Serialize<TModel>(TModel obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto
            });
        }

        /// <summary>
        /// Called by GetAdvertisements with the full detail array before any mapping, so the raw
        /// rows are stored even for advertisements whose mapping later fails.
        /// </summary>
        private void AddYBIAdvertisements(SAd[] advertisements)
        {
            EnsureClientAndTicket();
            foreach (var advertisement in advertisements)
            {
                PersistAdvertisement(advertisement);
            }
        }

        /// <summary>
        /// Called by GetApplications with only the applications of the requested advertisement.
        /// </summary>
        private void AddYBIApplications(SApplicationDetail[] applications)
        {
            EnsureClientAndTicket();
            foreach (var application in applications)
            {
                PersistApplication(application);
            }
        }

        /// <summary>
        /// Stores the raw CV keyed by its own CvID.
        /// </summary>
        private void AddToYBICv(int userCvId, UserCv userCv)
        {
            PersistCv(userCv);
        }


        /// <summary>
        /// Maps each service error code to Turkish user-facing text. Codes without a case give an
        /// empty string. Every call, including one with NoError, writes the text to the error
        /// trace.
        /// </summary>
        public static string GetErrorMessage(ErrorMessage errorMessage)
        {
            string message = "";
            switch (errorMessage)
            {
                case ErrorMessage.NoError:
                    message = "Hata yok!";
                    break;
                case ErrorMessage.InvalidSyncCustomer:
                    message = "Kullanıcı yenibiris.com servisi hizmetinden faydalanabilmek için yapılandırılmamıştır. Lütfen yenibiris.com ile iletişime geçiniz.";
                    break;
                case ErrorMessage.InvalidSyncIP:
                    message = "Yenibiris.com servis hizmetine erişmek isteyen uygulamanın çalıştığı makinenin IP değeri servise tanıtılmamıştır. Lütfen yenibiris.com ile iletişime geçiniz.";
                    break;
                case ErrorMessage.InvalidSyncUser:
                    message = "Kullanıcı yenibiris.com servisi için gerekli yetkilere (kaynak) sahip değil. Lütfen yenibiris.com ile iletişime geçiniz. ";
                    break;
                case ErrorMessage.LoginFailed:
                    message = "Authentication işlemininiz başarısız olmuştur. Lütfen işe alım ayarlarında, kullanıcı adı ve şifrenizi doğru girdiğinize emin olunuz.";
                    break;
                case ErrorMessage.LoginRequired:
                    message = "Yenibiris.com Servis metodu oturum açmadan çağrılmıştır.";
                    break;
                case ErrorMessage.DatabaseError:
                    message = "Yenibiris.com Servis’in kaynağında( veritabanı ) bir problem var";
                    break;
                case ErrorMessage.ServiceError:
                    message = "Yenibiris.com Servis’in kaynağında( servis ) bir problem var";
                    break;
                case ErrorMessage.ExcessiveCvRequestError:
                    message = "ExcessiveCvRequestError";
                    break;
            }
            NTrace.Instance().Error("Service Error Message Log : " + message);
            return message;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Gets all advertisements from yenibiris.
        /// </summary>
        public List<AdvertisementDTO> GetAdvertisements()
        {
            // Two service round trips: first the ids of the active advertisements, then the
            // details for all of those ids in one request.
            EnsureClientAndTicket();
            List<AdvertisementDTO> advertisements = new List<AdvertisementDTO>();
            var activeAdversR = Client.GetActiveAdList(Ticket);
            if (activeAdversR.Error == ErrorMessage.NoError)
            {
                var activeAdvers = activeAdversR.Value;
                var resultr = Client.GetAdDetail(Ticket, activeAdvers);

                if (resultr.Error == ErrorMessage.NoError)
                {
                    // Raw details are stored before mapping. Each advertisement is then mapped on
                    // its own, so one bad entry only adds a message and does not drop the others.
                    AddYBIAdvertisements(resultr.Value);
                    foreach (var advertisement in resultr.Value)
                    {
                        try
                        {
                            advertisements.Add(GetAdvertisement(advertisement));
                        }
                        catch (Exception ex)
                        {
                            NTrace.Instance().Error(ex, false);
                            Result.Messages.Add("Error : " + ex.Message);
                        }
                    }
                }
                else
                {
                    // A refused step adds its error text to Result.Messages, and an empty list is
                    // returned instead of throwing.
                    Result.Messages.Add(GetErrorMessage(resultr.Error));
                }
            }
            else
            {
                Result.Messages.Add(GetErrorMessage(activeAdversR.Error));
            }
            return advertisements;
        }

        /// <summary>
        /// Converts one remote advertisement into an AdvertisementDTO marked as external. Its
        /// status, position, gender and city are derived through lookups, and a missing position or
        /// city is created locally.
        /// </summary>
        private AdvertisementDTO GetAdvertisement(SAd advertisement)
        {
            EnsureClientAndTicket();
            AdvertisementDTO result = new AdvertisementDTO();
            result.AdvertisementGroupName = "yenibiris.com";
            var displayData = advertisement.DisplayData;
            // Only New and Published count as active. UnPublished, Deleted, Archived and any
            // unlisted status give an inactive advertisement.
            switch (displayData.Status)
            {
                case AdStatus.New:
                    result.Active = YesNoEnum.Yes;
                    break;
                case AdStatus.Published:
                    result.Active = YesNoEnum.Yes;
                    break;
                case AdStatus.UnPublished:
                    result.Active = YesNoEnum.No;
                    break;
                case AdStatus.Deleted:
                    result.Active = YesNoEnum.No;
                    break;
                case AdStatus.Archived:
                    result.Active = YesNoEnum.No;
                    break;
                default:
                    result.Active = YesNoEnum.No;
                    break;

            }
            // The remote numeric id becomes text, for example 12345 becomes "12345". Syncronize
            // hands this text to GetApplications, which converts it back to int for filtering.
            result.AdvertisementShortCode = displayData.AdID + "";
            result.AdvertisementType = ByteInternalExternalEnum.External;
            result.Qualifications = STool.ToDb(displayData.PreferredSkillsText);
            result.JobDescription = STool.ToDb(displayData.Description);
            result.NumberOfCandidate = displayData.EmployeeCount;
            result.IsDisabilityAdvertisement = YesNoEnum.No;
            // Looks up the position by the joined titles and may create it. A failed creation
            // leaves PositionCode null.
            result.PositionCode = GetPositionCode(displayData.PositionList);
            
            // Only Male and Female are mapped; any other value leaves the DTO's default gender.
            switch (advertisement.Gender)
            {
                case Gender.Male:
                    result.Gender = GenderEnum.Man;
                    break;
                case Gender.Female:
                    result.Gender = GenderEnum.Woman;
                    break;
            }

            // The first location whose AdvertisementCity lookup row exists decides the city.
            // Locations without a row are skipped, and the loop stops after that first usable
            // location whether the city was found or created.
            if (STool.IsAny(displayData.LocationList))
            {
                foreach (SLocation location in displayData.LocationList)
                {
                    YBI_LookupEntity lookupEntity;
                    string cityname;
                    lookupEntity = BaseDAO.Get<YBI_LookupEntity>(new YBI_LookupEntity
                    {
                        LookupName = YenibirisLookups.AdvertisementCity.ToString(),
                        Value = location.CityID.ToString()
                    });

                    if (lookupEntity != null)
                    {
                        cityname = STool.ToDb(STool.Truncate(lookupEntity.Name.ToUpper(), 50));
                        // Matching works as in GetCityAndCountryInf: by the lookup's CodeValue or
                        // by the uppercased name passed through STool.Truncate(…, 50) and
                        // STool.ToDb.
                        CitiesEntity cityEntity = BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == lookupEntity.CodeValue || i.Name == cityname).FirstOrDefault();
                        if (cityEntity != null)
                        {
                            result.CityCode = cityEntity.Code;
                            result.CountryCode = cityEntity.CountryCode;
                            break;
                        }
                        else
                        {
                            CitiesEntity newCity = new CitiesEntity
                            {
                                Code = CreateUniqueCode(),
                                Name = cityname,
                                PhonePrefix = STool.Truncate(lookupEntity.PhoneCodeValue, 5),
                            };

                            // The country is resolved the same way as for CV cities, and the trId
                            // cache is shared with GetCityAndCountryInf.
                            if (trId != null)
                            {
                                newCity.CountryCode = trId;
                            }
                            else
                            {
                                var country = BaseDAO.GetByExpression<CountriesEntity>(i => i.Name == STool.ToDb("Türkiye")).FirstOrDefault();
                                if (country != null)
                                {
                                    trId = Convert.ToInt32(country.Code);
                                    newCity.CountryCode = trId;
                                }
                                else
                                {
                                    CountriesEntity newCountries = new CountriesEntity { Name = STool.ToDb("Türkiye"), PhonePrefixCode = "90" };
                                    if (SaveNLookupToDb(newCountries))
                                    {
                                        trId = Convert.ToInt32(newCountries.Code);
                                        newCity.CountryCode = trId;
                                    }
                                }
                            }
                            
                            if (SaveNLookupToDb(newCity))
                            {
                                result.CityCode = newCity.Code;
                                result.CountryCode = newCity.CountryCode;
                            }
                            // The loop ends here even when saving the new city failed, so no later
                            // location is tried.
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the applications of the given advertisement which come from yenibiris.
        /// </summary>
        /// <returns></returns>
        public List<ApplicationDTO> GetApplications(string advertisementId)
        {
            // Collects the applications of one remote advertisement. Raw copies are stored, and
            // each application is mapped to an ApplicationDTO. Service errors go to
            // Result.Messages, and an empty list is returned when there is nothing to map.
            EnsureClientAndTicket();
            List<ApplicationDTO> applications = new List<ApplicationDTO>();
            var now = DateTime.Now;
            // The window runs from 1 January of last year to 1 January of next year. If the
            // current year is Y, applications from Y-1 up to the start of Y+1 are requested.
            var begin = new DateTime(now.Year - 1, 1, 1);
            var end = new DateTime(now.Year + 1, 1, 1);

            var r = Client.GetApplicationList(Ticket, begin, end);
            if (r.Error == ErrorMessage.NoError)
            {
                // A non-numeric advertisement id throws here. Syncronize catches that as an
                // application-list failure for that advertisement.
                var adId = Convert.ToInt32(advertisementId);
                // The keys of the returned dictionary are the application ids; their details are
                // requested in one second call.
                var applicationS = r.Value.Keys.ToArray();
                if (!STool.IsAny(applicationS))
                {
                    return applications;
                }
                var rr = Client.GetApplicationDetail(Ticket, applicationS);
                if (rr.Error == ErrorMessage.NoError)
                {
                    // The service returns applications for every advertisement in the window, so
                    // only the ones for this advertisement are kept.
                    var applicationsOfAdvertisment = rr.Value.Where(x => x.AdvertisementID == adId).ToArray();
                    if (!STool.IsAny(applicationsOfAdvertisment))
                    {
                        return applications;
                    }
                    AddYBIApplications(applicationsOfAdvertisment);
                    foreach (var application in applicationsOfAdvertisment)
                    {
                        try
                        {
                            applications.Add(GetApplication(application));
                        }
                        catch (Exception ex)
                        {
                            NTrace.Instance().Error(ex, false);
                            Result.Messages.Add("Error : " + ex.Message);
                        }
                    }
                }
                else
                {
                    Result.Messages.Add(GetErrorMessage(rr.Error));
                }
            }
            else
            {
                Result.Messages.Add(GetErrorMessage(r.Error));
            }
            return applications;
        }

        /// <summary>
        /// Copies the cover letter and the remote application, CV and advertisement ids onto a new
        /// ApplicationDTO.
        /// </summary>
        private ApplicationDTO GetApplication(SApplicationDetail application)
        {
            EnsureClientAndTicket();
            ApplicationDTO result = new ApplicationDTO();
            result.CoverLetter = STool.ToDb(application.CoverLetter);
            if (application.AutoApply || application.ResponseDate.HasValue)
            {
                result.ApplicationStatus = ApplicationStatusEnum.New;
            }
            // The status that leaves this method is Deleted when the customer deleted the
            // application, and Active otherwise.
            result.ApplicationStatus = application.IsCustomerDeleted ? ApplicationStatusEnum.Deleted : ApplicationStatusEnum.Active;
            // UserCvID may be null. Syncronize then uses -1 and skips the application.
            result.ReferenceResumeCode = application.UserCvID;
            result.ReferenceAdvertisementCode = application.AdvertisementID;
            result.ReferenceApplicationCode = application.ApplicationID;
            return result;
        }

        /// <summary>
        /// Asks the service for a single CV. The first entry returned is stored as raw JSON and
        /// mapped onto the given resume. It returns null on a service error, on an empty answer or
        /// on any exception.
        /// </summary>
        public ResumeDTO GetResume(ResumeDTO resume, int userCvId)
        {
            try
            {
                EnsureClientAndTicket();
                var r = Client.GetCvList(Ticket, new[] { userCvId });

                if (r.Error == ErrorMessage.NoError)
                {
                    foreach (var yenibirisCv in r.Value)
                    {
                        AddToYBICv(yenibirisCv.Key, yenibirisCv.Value);
                        // The return inside the loop means only the first CV of the answer is ever
                        // used.
                        return GetResume(resume, yenibirisCv.Value);
                    }

                }
                else
                {
                    // The error text goes to Result.Messages, and null is returned so the caller
                    // skips this application.
                    Result.Messages.Add(GetErrorMessage(r.Error));
                }
                return null;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Maps a remote CV onto the ResumeDTO. It fills the CV header, candidate, contact,
        /// identity, experience, reference and study sections in place. Lookup-coded fields are
        /// translated to Turkish labels through GetItemFromDB and then matched against fixed
        /// labels; any label not listed leaves the DTO field unchanged.
        /// </summary>
        private ResumeDTO GetResume(ResumeDTO dto, UserCv userCv)
        {
            EnsureClientAndTicket();
            dto.ReferenceCvId = userCv.CvID;
            dto.Cv.Active = userCv.IsActive ? YesNoEnum.Yes : YesNoEnum.No;
            // Only the first plain-text CV is kept, and null is used when there is none.
            dto.Cv.ClasicCv = STool.IsAny(userCv.TextCvs) ? STool.ToDb(userCv.TextCvs[0].Text) : null;
            dto.Cv.CvName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 30));
            dto.Cv.CvSurname = STool.ToDb(STool.Truncate(userCv.User.LastName, 50));
            // The short description is first name, two spaces, surname and " Yenibiris Cv",
            // trimmed and passed through STool.Truncate with a limit of 30. For example, a
            // 10-letter name and a 12-letter surname give 10+2+12+13 = 37 characters, which
            // exceeds that limit.
            string shortDesc = dto.Cv.CvName + "  " + dto.Cv.CvSurname + " Yenibiris Cv";
            dto.Cv.CvShortDesc = STool.ToDb(STool.Truncate(shortDesc.Trim(), 30));
            dto.Cv.DeletedCv = YesNoEnum.No;
            dto.Cv.CvSourceCode = CvSourceEnum.jobPortal;
            dto.Cv.TotalWorkExperience = userCv.WorkExperience;
            dto.Cv.Objective = STool.ToDb(userCv.Purpose);

            YenibirisLookups lookupName = YenibirisLookups.CvLanguage;
            // The CV language label selects the code 'T' or 'I'; any other label keeps the
            // template's value.
            string cvLanguage = GetItemFromDB(lookupName.ToString(), userCv.CvLanguage);
            switch (cvLanguage)
            {
                case "Türkçe": dto.Cv.LanguageCode = 'T'; break;
                case "İngilizce": dto.Cv.LanguageCode = 'I'; break;
            }

            lookupName = YenibirisLookups.Genders;
            string gender = GetItemFromDB(lookupName.ToString(), userCv.User.Gender);

            switch (gender)
            {
                case "Erkek":
                    dto.Cv.Gender = GenderEnum.Man;
                    break;
                case "Kadın":
                    dto.Cv.Gender = GenderEnum.Woman;
                    break;
            }

            // Only the first special-conditions entry is read. Disability, prior conviction and
            // terror-victim flags become explicit yes/no values.
            if (userCv.User.SpecialConditions != null && STool.IsAny(userCv.User.SpecialConditions))
            {
                bool isDisablity = userCv.User.SpecialConditions[0].Engelli;
                bool isConvicted = userCv.User.SpecialConditions[0].Hukumlu;
                bool isTerror = userCv.User.SpecialConditions[0].TerorMagduru;
                dto.Cv.IsDisability = isDisablity == true ? ByteYesNoEnum.Yes : ByteYesNoEnum.No;
                dto.Cv.ConvictedPreviously = isConvicted == true ? ByteYesNoEnum.Yes : ByteYesNoEnum.No;
                dto.Cv.TerrorVictim = isTerror == true ? ShortYesNoEnum.Yes : ShortYesNoEnum.No;
            }

            lookupName = YenibirisLookups.EducationLevel;
            // Student labels set two fields: the last finished level and the level in progress.
            // For example, "Lisans Öğr." gives graduated HighSchool and current University.
            string educationLevel = GetItemFromDB(lookupName.ToString(), userCv.User.EducationLevel);
            switch (educationLevel)
            {
                case "İlkokul": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.PrimarySchool; break;
                case "İlköğretim": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.SecondarySchool; break;
                case "Lise": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool; break;
                case "Yüksekokul": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Social; break;
                case "Yüksekokul Öğr.":
                    dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool;
                    dto.Cv.CurrentEducationLevel = EducationLevelEnum.Social; break;
                case "Lisans Öğr.":
                    dto.Cv.GraduatedEducationLevel = EducationLevelEnum.HighSchool;
                    dto.Cv.CurrentEducationLevel = EducationLevelEnum.University; break;
                case "Lisans": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.University; break;
                case "Yük. Lisans Öğr.":
                    dto.Cv.GraduatedEducationLevel = EducationLevelEnum.University;
                    dto.Cv.CurrentEducationLevel = EducationLevelEnum.Master; break;
                case "Yüksek Lisans": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Master; break;
                case "Doktora Öğr.":
                    dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Master;
                    dto.Cv.CurrentEducationLevel = EducationLevelEnum.Doctorate; break;
                case "Doktora": dto.Cv.GraduatedEducationLevel = EducationLevelEnum.Doctorate; break;
            }

            lookupName = YenibirisLookups.MilitaryStatus;
            // The service date and description are copied below regardless of which status label
            // matched. The description is passed through STool.Truncate with a limit of 30.
            string militaryState = GetItemFromDB(lookupName.ToString(), userCv.User.MilitaryStatus);
            switch (militaryState)
            {
                case "Yapmış": dto.Cv.MilitaryState = ListMilitaryStatuEnum.Yapıldı; break;
                case "Tecilli": dto.Cv.MilitaryState = ListMilitaryStatuEnum.Tecilli; break;
                case "Muaf": dto.Cv.MilitaryState = ListMilitaryStatuEnum.Muaf; break;
                case "Yapıyor": dto.Cv.MilitaryState = ListMilitaryStatuEnum.Yapiyor; break;
            }
            dto.Cv.MilitaryStateDate = userCv.User.MilitaryDate;
            dto.Cv.MilitaryStateDesc = STool.ToDb(STool.Truncate(userCv.User.MilitartDesc, 30));

            lookupName = YenibirisLookups.WorkingStatus;
            // Only the two working-status labels are mapped; other labels leave WorkingType
            // unchanged.
            string workingType = GetItemFromDB(lookupName.ToString(), userCv.WorkingStatus);
            switch (workingType)
            {
                case "Çalışıyor":
                    dto.Cv.WorkingType = WorkingStatusEnum.Employed;
                    break;
                case "Çalışmıyor":
                    dto.Cv.WorkingType = WorkingStatusEnum.Unemployed;
                    break;
            }
            dto.Cv.Hobby = STool.ToDb(userCv.SocialActivity);
            dto.Cv.Society = STool.ToDb(userCv.ClubMember);
            // Each computer skill becomes one line of the form "Program: <name> - <level>", and
            // the lines are stored together as a single text.
            if (STool.IsAny(userCv.Computers))
            {
                StringBuilder computerKnowledgeSb = new StringBuilder();

                foreach (var computer in userCv.Computers)
                {
                    computerKnowledgeSb.Append("Program: ")
                        .Append(computer.ComputerProgramme)
                        .Append(" - ")
                        .Append(computer.Level)
                        .AppendLine();
                }
                dto.Cv.ComputerKnowledge = STool.ToDb(computerKnowledgeSb.ToString());
            }

            // Travel and smoking are nullable. They are only written when the service supplied a
            // value, so a missing value keeps the template default.
            if (userCv.TravelStatus != null)
            {
                dto.Cv.AbleToTravel = userCv.TravelStatus.Value ? YesNoEnum.Yes : YesNoEnum.No;
            }

            if (userCv.Cigarette != null)
            {
                dto.Cv.Smoke = userCv.Cigarette.Value ? SmokeEnum.Smoked : SmokeEnum.NotSmoked;
            }

            // The marital status character '1' maps to Single and '2' to Married; any other
            // character leaves CivilState unchanged.
            if (userCv.User.MaritalStatus != null)
            {
                switch (userCv.User.MaritalStatus.Value)
                {
                    case '1':
                        dto.Cv.CivilState = CivilStateRecruitEnum.Single;
                        break;
                    case '2':
                        dto.Cv.CivilState = CivilStateRecruitEnum.Married;
                        break;
                }
            }

            // Up to three foreign languages fill the fixed slots 1 to 3 in order. Any further
            // languages are ignored, and a slot stays empty when GetForeignLanguageInf returns
            // false.
            if (STool.IsAny(userCv.ForeignLanguages))
            {
                int yblng = userCv.ForeignLanguages.Length;
                if (yblng >= 1)
                {
                    int? langCode = null;
                    string langPlace = null;
                    if (GetForeignLanguageInf(userCv.ForeignLanguages[0].LanguageID, userCv.ForeignLanguages[0].LanguagePlace, ref langCode, ref langPlace))
                    {
                        dto.Cv.Language1Code = langCode;
                        dto.Cv.Language1LearnedPlace = langPlace;
                    }
                }
                if (yblng >= 2)
                {
                    int? langCode = null;
                    string langPlace = null;
                    if (GetForeignLanguageInf(userCv.ForeignLanguages[1].LanguageID, userCv.ForeignLanguages[1].LanguagePlace, ref langCode, ref langPlace))
                    {
                        dto.Cv.Language2Code = langCode;
                        dto.Cv.Language2LearnedPlace = langPlace;
                    }
                }

                if (yblng >= 3)
                {
                    int? langCode = null;
                    string langPlace = null;
                    if (GetForeignLanguageInf(userCv.ForeignLanguages[2].LanguageID, userCv.ForeignLanguages[2].LanguagePlace, ref langCode, ref langPlace))
                    {
                        dto.Cv.Language3Code = langCode;
                        dto.Cv.Language3LearnedPlace = langPlace;
                    }
                }
            }

            int? countryCode = null;
            string cityCode = null;
            // The home city is resolved once and reused below for the contact section's city and
            // country.
            if (GetCityAndCountryInf(userCv.User.City, ref cityCode, ref countryCode))
            {
                dto.Cv.City1Code = cityCode;
                dto.Cv.Country1Code = countryCode;
            }

            /////CvCandidate...
            dto.CvCandidate.CandidateName = STool.ToDb(STool.Truncate(userCv.User.FirstName, 50));
            dto.CvCandidate.CandidateSurname = STool.ToDb(STool.Truncate(userCv.User.LastName, 50));
            // The first name is passed through STool.Truncate with a limit of 50 here, while the
            // CV name above used 30. The e-mail uses a limit of 225.
            dto.CvCandidate.Email = STool.ToDb(STool.Truncate(userCv.User.Email, 225));

            ///CvCommunication...
            dto.CvCommunication.HomeAddress = STool.ToDb(STool.Truncate(userCv.User.AddressLine1, 100));
            dto.CvCommunication.HomeCityCode = dto.Cv.City1Code;
            dto.CvCommunication.HomeCountryCode = dto.Cv.Country1Code;

            // Each phone is formatted by GetPhoneNumber, so a number without an area code, or an
            // area code without a number, is stored as null.
            dto.CvCommunication.HomePhone = GetPhoneNumber(userCv.User.HomeAreaCode, userCv.User.HomePhoneNumber);
            dto.CvCommunication.PersonelGSM = GetPhoneNumber(userCv.User.MobileAreaCode, userCv.User.MobilePhoneNumber);
            dto.CvCommunication.OtherPhone = GetPhoneNumber(userCv.User.WorkAreaCode, userCv.User.WorkPhoneNumber);
            dto.CvCommunication.WebAdress = STool.ToDb(STool.Truncate(userCv.WebAddress, 225));

            ///CvIdentity...
            if (userCv.User.IDNumber != null)
                dto.CvIdentity.IdentityNo = STool.Truncate(userCv.User.IDNumber.ToString(), 11);

            if (userCv.Nationality != null)
            {
                // A nationality value of 1 maps to Turkish with "TC". Any other non-null value
                // maps to Other; a null leaves both fields unset.
                if (userCv.Nationality.Value == 1)
                {
                    dto.CvIdentity.Nationality = NationalityEnum.Turkish;
                    dto.CvIdentity.UYRUGU = "TC";
                }
                else
                {
                    dto.CvIdentity.Nationality = NationalityEnum.Other;
                    dto.CvIdentity.UYRUGU = STool.ToDb("Diğer");
                }
            }
            dto.CvIdentity.DateOfBirth = userCv.User.BirthDate;
            if (userCv.User.BirthPlaceCityID != null)
            {
                int? birthPlaceCityCode = null;
                string birthPlaceCityName = null;
                // The resolved city code becomes the birth city code, and the country code is
                // stored as text. A null country code becomes an empty string, since ToString on
                // an empty int? returns "".
                if (GetCityAndCountryInf(userCv.User.BirthPlaceCityID, ref birthPlaceCityName, ref birthPlaceCityCode))
                {
                    dto.CvIdentity.CityOfBirthCode = birthPlaceCityName;
                    dto.CvIdentity.CountryOfBirthCode = birthPlaceCityCode.ToString();
                }
            }

            // Every experience becomes its own CvExperienceDTO, with text fields passed through
            // STool.Truncate at the limits shown and then through STool.ToDb.
            if (STool.IsAny(userCv.Experiences))
            {
                foreach (var experience in userCv.Experiences)
                {
                    CvExperienceDTO cve = new CvExperienceDTO();
                    cve.BeginDate = experience.StartDate;
                    cve.EndDate = experience.EndDate;
                    cve.CompanyName = STool.ToDb(STool.Truncate(experience.OtherCompanyText, 100));
                    cve.NumberOfWorker = experience.WorkerCount;
                    cve.Position = STool.ToDb(STool.Truncate(experience.PositionText, 50));
                    cve.SupervisorNameSurname = STool.ToDb(STool.Truncate(experience.ReportPersonTitle, 100));
                    cve.DismissalDescription = STool.ToDb(STool.Truncate(experience.ResignReasonText, 100));
                    dto.CvExperience.Add(cve);
                }
            }

            if (STool.IsAny(userCv.References))
            {
                foreach (var reference in userCv.References)
                {
                    // A reference is kept only when company, name and phone are all non-blank.
                    // Type 1 becomes a professional reference and type 2 a personal one; any other
                    // type is dropped.
                    if (!string.IsNullOrWhiteSpace(reference.Company) &&
                        !string.IsNullOrWhiteSpace(reference.Name) &&
                        !string.IsNullOrWhiteSpace(reference.Phone))
                        switch (reference.Type)
                        {
                            case 1:
                                CvReferenceDTO cvRefence1 = new CvReferenceDTO();
                                cvRefence1.Relation = "Profesyonel";
                                // The stored name is "name - company", passed through
                                // STool.Truncate with a limit of 100. The single phone value fills
                                // both Phone and GSM.
                                string adi = reference.Name + " - " + reference.Company;
                                cvRefence1.Name = STool.ToDb(STool.Truncate(adi, 100));
                                cvRefence1.Phone = STool.ToDb(STool.Truncate(reference.Phone, 30));
                                cvRefence1.GSM = STool.ToDb(STool.Truncate(reference.Phone, 30));
                                cvRefence1.Email = STool.ToDb(STool.Truncate(reference.Email, 225));
                                dto.CvReference.Add(cvRefence1);
                                break;
                            case 2:
                                CvReferenceDTO cvReference2 = new CvReferenceDTO();
                                cvReference2.Relation = "Kişisel";
                                string cveName = reference.Name + " - " + reference.Company;
                                cvReference2.Name = STool.ToDb(STool.Truncate(cveName, 100));
                                cvReference2.Phone = STool.ToDb(STool.Truncate(reference.Phone, 30));
                                cvReference2.GSM = STool.ToDb(STool.Truncate(reference.Phone, 30));
                                cvReference2.Email = STool.ToDb(STool.Truncate(reference.Email, 225));
                                dto.CvReference.Add(cvReference2);
                                break;
                        }
                }
            }


            // A basic education with no high-school department text is treated as primary school,
            // and any other as high school. When several entries of the same kind exist, the last
            // one wins.
            if (STool.IsAny(userCv.BasicEducations))
            {
                foreach (var education in userCv.BasicEducations)
                {
                    if (string.IsNullOrWhiteSpace(education.HighSchoolDepartmentText))//ilkokul ise
                    {
                        dto.CvStudy.PrimarySchoolGraduationYear = education.EndYear;
                        dto.CvStudy.PrimarySchoolName = STool.ToDb(STool.Truncate(education.School, 50));
                        int? eduCode = null;
                        string cityname = null;
                        if (GetCityAndCountryInf(education.City, ref cityname, ref eduCode))
                        {
                            dto.CvStudy.PrimarySchoolCityCode = cityname;
                            dto.CvStudy.PrimarySchoolCountryCode = eduCode;
                        }
                        dto.CvStudy.IsGraduatedFromPrimarySchool = GraduationStatuTypeEnum.Graduated;
                    }
                    else
                    {
                        dto.CvStudy.HighSchoolName = STool.ToDb(STool.Truncate(education.School, 50));
                        dto.CvStudy.HighSchoolGraduationYear = education.EndYear;
                        int? eduCode = null;
                        string cityName = null;
                        if (GetCityAndCountryInf(education.City, ref cityName, ref eduCode))
                        {
                            dto.CvStudy.HighSchoolCityCode = cityName;
                            dto.CvStudy.HighSchoolCountryCode = eduCode;
                        }
                        // A high-school entry marks primary school as graduated too, since
                        // finishing high school implies it.
                        dto.CvStudy.IsGraduatedFromPrimarySchool = GraduationStatuTypeEnum.Graduated;
                        dto.CvStudy.IsGraduatedFromHighSchool = GraduationStatuTypeEnum.Graduated;
                    }
                }
            }
            // Up to three university educations fill the fixed slots First, Second and Third by
            // array position. An entry with blank UniversityText leaves its slot empty instead of
            // moving the next entry up.
            if (STool.IsAny(userCv.Educations))
            {
                int eduslng = userCv.Educations.Length;
                if (eduslng >= 1)
                {
                    if (!string.IsNullOrWhiteSpace(userCv.Educations[0].UniversityText))
                    {
                        var edu1 = userCv.Educations[0];
                        dto.CvStudy.FirstUniversityBeginYear = edu1.StartYear;
                        dto.CvStudy.FirstUniversityEndYear = edu1.EndYear;
                        dto.CvStudy.FirstUniversityGraduationGrade = GetUniversityEducationDegree(edu1.EducationDegree);
                        // EducationNotFinished being true marks the slot as not graduated. False
                        // or null both count as graduated.
                        dto.CvStudy.IsGraduatedFromFirstUniversity = edu1.EducationNotFinished == true ? GraduationStatuTypeEnum.NotGraduated : GraduationStatuTypeEnum.Graduated;
                        dto.CvStudy.FirstUniversityCode = GetUniversityCode(edu1.University);
                        dto.CvStudy.FirstUniversitySectionCode = GetUniversitySectionCode(edu1.DeparmentText);

                        int? eduCode = null;
                        string cityName = null;
                        if (GetCityAndCountryInf(edu1.City, ref cityName, ref eduCode))
                        {
                            dto.CvStudy.FirstUniversityCityCode = cityName;
                            dto.CvStudy.FirstUniversityCountryCode = eduCode;
                        }
                    }
                }
                if (eduslng >= 2)
                {
                    if (!string.IsNullOrWhiteSpace(userCv.Educations[1].UniversityText))
                    {
                        var edu2 = userCv.Educations[1];
                        dto.CvStudy.SecondUniversityBeginYear = edu2.StartYear;
                        dto.CvStudy.SecondUniversityEndYear = edu2.EndYear;
                        dto.CvStudy.SecondUniversityGraduationGrade = GetUniversityEducationDegree(edu2.EducationDegree);
                        dto.CvStudy.IsGraduatedFromSecondUniversity = edu2.EducationNotFinished == true ? GraduationStatuTypeEnum.NotGraduated : GraduationStatuTypeEnum.Graduated;
                        dto.CvStudy.SecondUniversityCode = GetUniversityCode(edu2.University);
                        dto.CvStudy.SecondUniversitySectionCode = GetUniversitySectionCode(edu2.DeparmentText);
                        int? eduCode = null;
                        string cityName = null;
                        if (GetCityAndCountryInf(edu2.City, ref cityName, ref eduCode))
                        {
                            dto.CvStudy.SecondUniversityCityCode = cityName;
                            dto.CvStudy.SecondUniversityCountryCode = eduCode;
                        }
                    }
                }
                if (eduslng >= 3)
                {
                    if (!string.IsNullOrWhiteSpace(userCv.Educations[2].UniversityText))
                    {
                        var edu3 = userCv.Educations[2];
                        dto.CvStudy.ThirdUniversityBeginYear = edu3.StartYear;
                        dto.CvStudy.ThirdUniversityEndYear = edu3.EndYear;
                        dto.CvStudy.ThirdUniversityGraduationGrade = GetUniversityEducationDegree(edu3.EducationDegree);
                        dto.CvStudy.IsGraduatedFromThirdUniversity = edu3.EducationNotFinished == true ? GraduationStatuTypeEnum.NotGraduated : GraduationStatuTypeEnum.Graduated;
                        dto.CvStudy.ThirdUniversityCode = GetUniversityCode(edu3.University);
                        dto.CvStudy.ThirdUniversitySectionCode = GetUniversitySectionCode(edu3.DeparmentText);
                        int? eduCode = null;
                        string cityName = null;
                        if (GetCityAndCountryInf(edu3.City, ref cityName, ref eduCode))
                        {
                            dto.CvStudy.ThirdUniversityCityCode = cityName;
                            dto.CvStudy.ThirdUniversityCountryCode = eduCode;
                        }
                    }
                }
            }
            // The same DTO instance passed in is returned, now filled, so the caller's template
            // and the result are one object.
            return dto;
        }

        #endregion
    }
}
