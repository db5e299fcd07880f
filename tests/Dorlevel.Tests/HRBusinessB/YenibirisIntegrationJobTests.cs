using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Xml.Linq;
using Dorlevel.Framework.AJM;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.HR.AJM;
using Dorlevel.HR.Business.YeniBirIs_Service;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Business.Integration.YeniBirİs.Core;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Recruit.YBI_Integration;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.Services;
using Xunit;
using YenibirisStandIn;

namespace Dorlevel.Tests.HRBusinessB
{
    // The Yenibiris job (079 YenibirisIntegrationAJM, scheduled by 032 YenibirisAjmController with the company id) signs in
    // at Yenibiris.com with the company's recruitment settings, keeps the active advertisements, their applications and the
    // applicants' CVs as received (Y_ADVERTISEMENT, Y_APPLICATION, Y_CV) and files them into the HR's recruitment: the
    // advertisement under the group yenibiris.com, a candidate with his CV and his application to it. Run by the AJM engine
    // as the AJM service runs it, against the Yenibiris stand-in at the address of the client endpoint in App.config.
    [Collection("PostgreSQL")]
    public class YenibirisIntegrationJobTests
    {
        private static string SyncServiceAddress()
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            return client.Endpoints.Cast<ChannelEndpointElement>().Single(e => e.Contract == "YeniBirIs_Service.ISyncService").Address.ToString();
        }

        // Mono's WCF leaves an ambient transaction on the thread that opens a host: open and close it on a thread of its own
        private static void OnOwnThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            thread.Start();
            thread.Join();
            if (error != null)
                throw new AggregateException(error);
        }

        private static SyncServiceData Portal(string user, string password, int adId, int applicationId, int cvId)
        {
            var data = new SyncServiceData();
            data.Accounts[user] = password;
            data.Advertisements.Add(new SAd
            {
                CreateDate = DateTime.Today.AddDays(-3),
                DisplayData = new SAdDisplayData
                {
                    AdID = adId,
                    CompanyName = "Dorlevel Test",
                    CustomerID = 77,
                    Title = "Software Developer",
                    Description = "Develops the HR product",
                    PreferredSkillsText = "C#, SQL",
                    EmployeeCount = 2,
                    LanguageID = 1,
                    Status = AdStatus.Published,
                    OrderDate = DateTime.Today.AddDays(-3),
                    DisplayedApplicationDeadline = DateTime.Today.AddDays(30),
                    LocationList = new SLocation[0],
                    PositionList = new[] { new SAdPosition { PositionTitleText = "Developer " + adId } }
                },
                EducationLevelList = new int[0],
                JobCategoryList = new int[0],
                SectorList = new int[0],
                PublishDurationInDays = 30,
                PublishHistory = new[] { new SAdPublishHistory { PublishDate = DateTime.Today.AddDays(-2), UnPublishDate = DateTime.Today.AddDays(28) } }
            });
            data.Applications.Add(new SApplicationDetail
            {
                ApplicationID = applicationId,
                AdvertisementID = adId,
                UserCvID = cvId,
                ApplyDate = DateTime.Today.AddDays(-1),
                CoverLetter = "I would like to join"
            });
            data.Cvs[cvId] = new UserCv
            {
                CvID = cvId,
                IsActive = true,
                CvLanguage = 1,
                Title = "Developer",
                Purpose = "To build good software",
                WorkExperience = 4,
                CreateDate = DateTime.Today.AddYears(-1),
                LastUpdateDate = DateTime.Today.AddDays(-5),
                User = new User
                {
                    FirstName = "Ayla",
                    LastName = "Demir",
                    Email = "ayla.demir@example.com",
                    Gender = 2,
                    AddressLine1 = "Moda Cad. 1",
                    MobileAreaCode = 532,
                    MobilePhoneNumber = "5550101",
                    SpecialConditions = new SpecialCondition[0],
                    OnlineCommunications = new OnlineCommunication[0]
                },
                TextCvs = new TextCv[0],
                Computers = new Computer[0],
                Certificates = new Certificate[0],
                Courses = new Course[0],
                Exams = new Exam[0],
                Files = new File[0],
                Trainings = new Traning[0],
                ForeignLanguages = new ForeignLanguage[0],
                References = new Reference[0],
                BasicEducations = new BasicEducation[0],
                Educations = new Education[0],
                Experiences = new[] { new Experience { OtherCompanyText = "Example Soft", PositionText = "Junior Developer", StartDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2023, 6, 30) } }
            };
            return data;
        }

        // the Yenibiris look-up values kept on this side, which the job turns a CV's numbers into HR values with
        private static void Lookup(YBILookUpEnum lookup, int value, string name)
        {
            var key = new YBI_LookupEntity { LookupName = lookup.ToString(), Value = value.ToString() };
            if (BaseDAO.Get<YBI_LookupEntity>(key) == null)
                BaseDAO.Save(new YBI_LookupEntity { LookupName = key.LookupName, Value = key.Value, Name = name });
        }

        // The job runs in an application domain with the tests' own configuration (its client endpoint): web tests in the
        // test domain switch its configuration system to the web's (Mono's System.Web), where that endpoint is not seen.
        public class SyncRun : MarshalByRefObject
        {
            public override object InitializeLifetimeService()
            {
                return null;
            }

            public string Run(string scenario)
            {
                try
                {
                    typeof(YenibirisIntegrationJobTests).GetMethod(scenario, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                    return null;
                }
                catch (TargetInvocationException ex)
                {
                    return ex.InnerException.ToString();
                }
                catch (Exception ex)
                {
                    return ex.ToString();
                }
            }
        }

        // one domain for the runs of this class, left to the end of the test run: under Mono, Npgsql crashed the runtime when it
        // opened its connections in a second domain made after the first was unloaded
        // Its configuration is the tests' own with the endpoint's port changed to a free one (test runs side by side on one machine).
        private static readonly Lazy<SyncRun> Domain = new Lazy<SyncRun>(() =>
        {
            var config = XDocument.Load(typeof(YenibirisIntegrationJobTests).Assembly.Location + ".config");
            var endpoint = config.Descendants("endpoint").Single(e => (string)e.Attribute("contract") == "YeniBirIs_Service.ISyncService");
            var address = new UriBuilder((string)endpoint.Attribute("address")) { Port = TestPorts.Next() };
            endpoint.SetAttributeValue("address", address.Uri.ToString());
            string configFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dorlevel-tests-yenibiris-" + Guid.NewGuid().ToString("N") + ".config");
            config.Save(configFile);
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = configFile
            };
            AppDomain domain = AppDomain.CreateDomain("yenibiris-sync", null, setup);
            return (SyncRun)domain.CreateInstanceAndUnwrap(typeof(SyncRun).Assembly.FullName, typeof(SyncRun).FullName);
        });

        private static void InOwnDomain(string scenario)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string failure = Domain.Value.Run(scenario);
            Assert.True(failure == null, failure);
        }

        // the company's Yenibiris account in its recruitment settings; the job run by the AJM engine against the stand-in
        private static void Sync(SyncService service, int companyId, string user)
        {
            BaseDAO.Save(new RecruitSettingsEntity { EntityId = companyId, NoAutoEntityId = true, YBI_Connection = YesNoEnum.Yes, YBI_User = user, YBI_Password = "secret" });
            var host = YenibirisStandIn.Program.Host(service, SyncServiceAddress());
            OnOwnThread(host.Open);

            NSingleton<NAjmManager>.Instance().Initialize(new NAjmSettings { AjmTraceSettings = new NAjmTraceSettings(), MaxWorkerCount = 2, InMemoryCacheThresholdMins = 30 });
            NSingleton<NAjmManager>.Instance().Start();
            try
            {
                // as 032 YenibirisAjmController schedules it
                var taskInfo = new NAjmTaskInfo
                {
                    AsmQualifiedTypeName = typeof(YenibirisIntegrationAJM).AssemblyQualifiedName,
                    UserID = 1,
                    ExecutionParams = new Dictionary<string, object> { { "CompanyId", companyId } }
                };
                var settings = NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Immediate(), true,
                    NAjmTaskSettingsBase.MisFireInstruction.ForceRestart, 5, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Min);
                var result = NSingleton<NAjmManager>.Instance().AddAjmTask(taskInfo, settings);
                Assert.True(result.CallStatus == NServiceCallStatus.Success, result.CallStatusText);

                NAjmJobStatus status = NAjmJobStatus.NotStarted;
                for (int i = 0; i < 600 && status != NAjmJobStatus.Finished && status != NAjmJobStatus.Error && status != NAjmJobStatus.Failed; i++)
                {
                    Thread.Sleep(200);
                    var history = NSingleton<NAjmManager>.Instance().GetAjmTaskHistory(result.TaskId.Value);
                    if (history.CallStatus == NServiceCallStatus.Success && history.AjmJobStoreDTOList.Any())
                        status = history.AjmJobStoreDTOList.Last().Status;
                }
                Assert.Equal(NAjmJobStatus.Finished, status);
            }
            finally
            {
                NSingleton<NAjmManager>.Instance().Stop();
                OnOwnThread(host.Close);
            }

            // the job writes its errors to this file and goes on
            string errorFile = @"c:\YenibirisIntegrationAJMHataDosyası.txt";
            if (System.IO.File.Exists(errorFile))
            {
                string error = System.IO.File.ReadAllText(errorFile);
                System.IO.File.Delete(errorFile);
                Assert.True(false, error);
            }
            Assert.Contains(user, service.SignIns);
        }

        [Fact]
        public void The_sync_job_files_the_active_advertisements_applications_and_cvs_of_yenibiris_into_recruitment()
        {
            InOwnDomain("SyncAndCheck");
        }

        private static void SyncAndCheck()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int seed = (int)(DateTime.Now.Ticks % 100000);
            int companyId = 5000 + seed, adId = 700000 + seed, applicationId = 800000 + seed, cvId = 900000 + seed;
            string user = "hr" + seed + "@example.com";
            Lookup(YBILookUpEnum.CvLanguage, 1, "Türkçe");
            Lookup(YBILookUpEnum.Genders, 2, "Kadın");
            Sync(new SyncService(Portal(user, "secret", adId, applicationId, cvId)), companyId, user);

            var received = BaseDAO.Get<YBI_AdvertisementEntity>(adId);
            Assert.Equal("Published", received.Status);
            Assert.Equal("Software Developer", received.Title);
            Assert.Equal(cvId, BaseDAO.Get<YBI_ApplicationEntity>(applicationId).UserCvID);
            Assert.Equal("Ayla", BaseDAO.Get<YBI_CvEntity>(cvId).FirstName);

            var advertisement = BaseDAO.GetByExpression<CvAdvertisementEntity>(a => a.AdvertisementShortCode == adId.ToString()).Single();
            Assert.Equal(ByteInternalExternalEnum.External, advertisement.AdvertisementType);
            Assert.Equal(YesNoEnum.Yes, advertisement.Active);
            Assert.Equal(companyId, advertisement.EntityId);
            var group = BaseDAO.GetByExpression<CvAdvertisementGroupEntity>(g => g.Name == "yenibiris.com").Single();
            Assert.Equal(Convert.ToInt32(group.Code), advertisement.AdvertisementGroupCode);

            var account = BaseDAO.GetByExpression<AccountEntity>(a => a.UserName == user).Single();
            var application = BaseDAO.GetByExpression<CvCandidateApplicationEntity>(a => a.AdvertisementCode == advertisement.AdvertisementId).Single();
            Assert.Equal(account.Id, application.AccountId);
            var cv = BaseDAO.Get<CvEntity>(application.CvCode);
            Assert.Equal(application.CandidateCode, cv.CandidateCode);
            Assert.Equal("Demir", cv.CvSurname);
            Assert.Equal('T', cv.LanguageCode);
            Assert.Equal(GenderEnum.Female, cv.Gender);
            Assert.Equal("Ayla", BaseDAO.Get<CvCandidateEntity>(application.CandidateCode).CandidateName);
            Assert.Equal("Example Soft", BaseDAO.GetByExpression<CvExperienceEntity>(e => e.CVId == cv.CvId).Single().CompanyName);
        }

        // The job names a new position by the initials of its title and numbers the next ones with the same initials
        // (009 YenibirisIntegration.GetPositionCode): a third title with the same initials gets a code of its own too, and all
        // the advertisements are filed (a repeated code broke the sync of every advertisement, at every run).
        [Fact]
        public void Advertisements_whose_positions_share_their_initials_are_each_filed_with_a_position_of_their_own()
        {
            InOwnDomain("SharedInitialsAndCheck");
        }

        private static void SharedInitialsAndCheck()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int seed = (int)(DateTime.Now.Ticks % 100000);
            string user = "hq" + seed + "@example.com";
            var data = Portal(user, "secret", 710000 + seed, 810000 + seed, 910000 + seed);
            data.Applications.Clear();
            var titles = new[] { "Quality Xpert " + seed, "Query Xaminer " + seed, "Quota Xecutive " + seed };
            var template = data.Advertisements[0];
            data.Advertisements.Clear();
            for (int i = 0; i < titles.Length; i++)
            {
                var ad = template;
                ad.DisplayData = new SAdDisplayData
                {
                    AdID = 720000 + seed * 3 + i,
                    Title = titles[i],
                    Status = AdStatus.Published,
                    LanguageID = 1,
                    OrderDate = DateTime.Today,
                    DisplayedApplicationDeadline = DateTime.Today.AddDays(30),
                    LocationList = new SLocation[0],
                    PositionList = new[] { new SAdPosition { PositionTitleText = titles[i] } }
                };
                data.Advertisements.Add(ad);
            }
            Sync(new SyncService(data), 6000 + seed, user);

            var codes = data.Advertisements.Select(a => BaseDAO.GetByExpression<CvAdvertisementEntity>(e => e.AdvertisementShortCode == a.DisplayData.AdID.ToString()).Single().PositionCode).ToArray();
            Assert.Equal(3, codes.Distinct().Count());
            Assert.Equal(titles.Select(t => t + " "), codes.Select(c => BaseDAO.Get<PositionEntity>(c).Name));
        }
    }
}
