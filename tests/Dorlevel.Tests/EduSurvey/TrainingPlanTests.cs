using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Education.Controllers;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The education plans of 039 Education as the site runs their screens: a plan made from an education definition
    // takes the definition's locations and is put in the company calendar; its participants are counted against the
    // capacity of its locations (EducationPlanParticipantController.IsParticipantsMoreThanLocation).
    [Collection("PostgreSQL")]
    public class TrainingPlanTests
    {
        [Fact]
        public void A_plan_made_from_an_education_takes_its_location_and_counts_its_participants_against_the_capacity()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingPlanRequests site) =>
            {
                Assert.Equal("location SALON-A, calendar 1; one participant fits, two do not", site.PlanAndCountParticipants());
            });
        }

        [Fact]
        public void A_plan_made_from_an_education_takes_all_its_locations_past_a_page_of_fifteen()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingPlanRequests site) =>
            {
                Assert.Equal(16, site.PlanLocationsOfSixteen());
            });
        }
    }

    public class TrainingPlanRequests : EduSurveySite
    {
        private static int NewEmployee(string name)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = name, Surname = "Er", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        public string PlanAndCountParticipants()
        {
            string stamp = (DateTime.Now.Ticks % 100000000).ToString();
            string educationCode = "ED" + stamp, locationCode = "SALON-A" + stamp;
            BaseDAO.Save(new LocationEntity { Code = locationCode, Name = "Salon A", Capacity = 1, EntityId = -1 });
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "Yangın eğitimi", EntityId = -1 });
            BaseDAO.Save(new EducationLocationEntity { EducationCode = educationCode, LocationCode = locationCode, Cost = 100 });

            int lastCalendarItem = BaseDAO.GetAll<CalendarEntity>().Select(c => c.Id).DefaultIfEmpty(0).Max();
            var saved = Request(new EducationPlanController(), "Education", "EducationPlan", "Add",
                "Education.Code=" + educationCode + "&EducationRequest.Code=&Definition=" + HttpUtility.UrlEncode("Yangın eğitimi Ekim")
                + "&PlanBeginDate=2030-10-01&PlanStartTime=" + HttpUtility.UrlEncode("2030-10-01 09:00") + "&PlanEndDate=2030-10-01&PlanEndTime=" + HttpUtility.UrlEncode("2030-10-01 17:00")
                + "&Duration=8&DurationType=Hour&PlanCostUnit=PerHour&Cost=50&CurrencyTypeId=0&OfferingCurrencyTypeId=0", true);
            var redirect = saved as RedirectResult;
            if (redirect == null || !redirect.Url.Contains("id="))
                throw new InvalidOperationException("the plan was not saved: " + saved);
            string planCode = redirect.Url.Substring(redirect.Url.IndexOf("id=") + 3);

            var location = BaseDAO.GetByExpression<EducationPlanLocationEntity>(l => l.EducationCode == planCode, 0).Single();
            int calendar = BaseDAO.GetByExpression<CalendarEntity>(c => c.ServerItemId == planCode && c.UserId == -1 && c.Id > lastCalendarItem, 0).Count;

            Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "SaveEmployeeParticipants",
                "educationCode=" + planCode + "&clickedEmployeeCodes=" + NewEmployee("Ali"), true);
            bool oneFits = (bool)((JsonResult)Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "IsParticipantsMoreThanLocation", "planCode=" + planCode, true)).Data;
            Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "SaveEmployeeParticipants",
                "educationCode=" + planCode + "&clickedEmployeeCodes=" + NewEmployee("Veli") + "&clickedEmployeeCodes=" + NewEmployee("Can"), true);
            bool twoFit = (bool)((JsonResult)Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "IsParticipantsMoreThanLocation", "planCode=" + planCode, true)).Data;

            return "location " + location.LocationCode.Replace(stamp, "") + ", calendar " + calendar + "; "
                + (oneFits ? "one participant fits" : "one participant does not fit") + ", " + (twoFit ? "two fit" : "two do not");
        }

        public int PlanLocationsOfSixteen()
        {
            string stamp = (DateTime.Now.Ticks % 100000000).ToString();
            string educationCode = "EL" + stamp;
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "Forklift", EntityId = -1 });
            for (int i = 1; i <= 16; i++)
            {
                BaseDAO.Save(new LocationEntity { Code = "S" + i + "-" + stamp, Name = "Salon " + i, Capacity = 1, EntityId = -1 });
                BaseDAO.Save(new EducationLocationEntity { EducationCode = educationCode, LocationCode = "S" + i + "-" + stamp, Cost = 10 });
            }

            var saved = (RedirectResult)Request(new EducationPlanController(), "Education", "EducationPlan", "Add",
                "Education.Code=" + educationCode + "&EducationRequest.Code=&Definition=Forklift&PlanBeginDate=2030-11-01&PlanStartTime=" + HttpUtility.UrlEncode("2030-11-01 09:00")
                + "&PlanEndDate=2030-11-01&PlanEndTime=" + HttpUtility.UrlEncode("2030-11-01 17:00") + "&Duration=8&DurationType=Hour&PlanCostUnit=PerHour&Cost=50&CurrencyTypeId=0&OfferingCurrencyTypeId=0", true);
            string planCode = saved.Url.Substring(saved.Url.IndexOf("id=") + 3);
            return BaseDAO.GetByExpression<EducationPlanLocationEntity>(l => l.EducationCode == planCode, 0).Count;
        }
    }
}

namespace Dorlevel.Tests.EduSurvey
{
    // The employees' education requests of 039 Education (EducationRequestController): a rejected request leaves the
    // waiting list for the evaluated one with HR's reason; a plan made from a request confirms it and takes its
    // employee as a participant (046 EducationPlanDAO.saveEducationPlan).
    [Collection("PostgreSQL")]
    public class TrainingRequestTests
    {
        [Fact]
        public void A_rejected_request_is_evaluated_with_its_reason_and_a_planned_one_brings_its_employee()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingRequestRequests site) =>
            {
                Assert.Equal("rejected: Bütçe yok (evaluated, not waiting); planned: confirmed, participant Zeynep", site.RejectAndPlan());
            });
        }
    }

    public class TrainingRequestRequests : EduSurveySite
    {
        private static int[] Codes(ActionResult grid)
        {
            return ((Telerik.Web.Mvc.GridModel)((ViewResult)grid).Model).Data.Cast<Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity>().Select(r => Convert.ToInt32(r.Code)).ToArray();
        }

        public string RejectAndPlan()
        {
            int employeeId;
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = "Zeynep", Surname = "Ak", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                employeeId = employee.EmployeeId;
            }
            string educationCode = "RQ" + (DateTime.Now.Ticks % 100000000);
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "Excel", EntityId = -1 });
            var rejected = new Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity { Name = "Excel ileri", DemandantEmployeeId = employeeId, HrConfirmation = 0, RequestDate = DateTime.Today };
            var planned = new Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity { EducationCode = educationCode, DemandantEmployeeId = employeeId, HrConfirmation = 0, RequestDate = DateTime.Today };
            BaseDAO.Save(rejected);
            BaseDAO.Save(planned);

            Request(new EducationRequestController(), "Education", "EducationRequest", "RejectEducationRequest", "code=" + rejected.Code + "&HrConfirmationReason=" + HttpUtility.UrlEncode("Bütçe yok"), true);
            bool waiting = Codes(Request(new EducationRequestController(), "Education", "EducationRequest", "_GetEducationRequestList", "page=1&size=500")).Contains(Convert.ToInt32(rejected.Code));
            bool evaluated = Codes(Request(new EducationRequestController(), "Education", "EducationRequest", "_GetEvaluatedRequestList", "page=1&size=500")).Contains(Convert.ToInt32(rejected.Code));
            string reason = BaseDAO.Get<Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity>(rejected.Code).HrConfirmationReason;

            int lastCalendarItem = BaseDAO.GetAll<CalendarEntity>().Select(c => c.Id).DefaultIfEmpty(0).Max();
            var saved = Request(new EducationPlanController(), "Education", "EducationPlan", "Add",
                "selectedRequests=" + planned.Code + HttpUtility.UrlEncode("|Uygun") + "&Education.Code=" + educationCode + "&EducationRequest.Code=" + planned.Code
                + "&PlanBeginDate=2030-10-01&PlanStartTime=" + HttpUtility.UrlEncode("2030-10-01 09:00") + "&PlanEndDate=2030-10-01&PlanEndTime=" + HttpUtility.UrlEncode("2030-10-01 17:00")
                + "&DurationType=Day&Duration=1&PlanCostUnit=PerDay&CurrencyTypeId=0&OfferingCurrencyTypeId=0", true);
            string planCode = ((RedirectResult)saved).Url.Split('=').Last();
            int confirmation = BaseDAO.Get<Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity>(planned.Code).HrConfirmation ?? -1;
            var participant = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(p => p.EducationCode == planCode, 0).Single();
            string participantName = BaseDAO.Get<EmployeeEntity>(participant.EmployeeCode).Name;

            return "rejected: " + reason + " (" + (evaluated ? "evaluated" : "not evaluated") + ", " + (waiting ? "waiting" : "not waiting") + "); planned: "
                + (confirmation == 1 ? "confirmed" : "not confirmed") + ", participant " + participantName;
        }
    }
}
