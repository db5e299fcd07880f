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

            var saved = Request(new EducationPlanController(), "Education", "EducationPlan", "Add",
                "Education.Code=" + educationCode + "&EducationRequest.Code=&Definition=" + HttpUtility.UrlEncode("Yangın eğitimi Ekim")
                + "&PlanBeginDate=2030-10-01&PlanStartTime=" + HttpUtility.UrlEncode("2030-10-01 09:00") + "&PlanEndDate=2030-10-01&PlanEndTime=" + HttpUtility.UrlEncode("2030-10-01 17:00")
                + "&Duration=8&DurationType=Hour&PlanCostUnit=PerHour&Cost=50&CurrencyTypeId=0&OfferingCurrencyTypeId=0", true);
            var redirect = saved as RedirectResult;
            if (redirect == null || !redirect.Url.Contains("id="))
                throw new InvalidOperationException("the plan was not saved: " + saved);
            string planCode = redirect.Url.Substring(redirect.Url.IndexOf("id=") + 3);

            var location = BaseDAO.GetByExpression<EducationPlanLocationEntity>(l => l.EducationCode == planCode, 0).Single();
            int calendar = BaseDAO.GetByExpression<CalendarEntity>(c => c.ServerItemId == planCode && c.UserId == -1, 0).Count;

            Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "SaveEmployeeParticipants",
                "educationCode=" + planCode + "&clickedEmployeeCodes=" + NewEmployee("Ali"), true);
            bool oneFits = (bool)((JsonResult)Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "IsParticipantsMoreThanLocation", "planCode=" + planCode, true)).Data;
            Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "SaveEmployeeParticipants",
                "educationCode=" + planCode + "&clickedEmployeeCodes=" + NewEmployee("Veli") + "&clickedEmployeeCodes=" + NewEmployee("Can"), true);
            bool twoFit = (bool)((JsonResult)Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "IsParticipantsMoreThanLocation", "planCode=" + planCode, true)).Data;

            return "location " + location.LocationCode.Replace(stamp, "") + ", calendar " + calendar + "; "
                + (oneFits ? "one participant fits" : "one participant does not fit") + ", " + (twoFit ? "two fit" : "two do not");
        }
    }
}
