using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Education.Controllers;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The realised educations of 039 Education (EducationRealController, EducationRealParticipantController): a plan
    // is realised only with an evaluation confirmer; the realised education takes the plan's location, its place in
    // the company calendar and its participants, and finishing it gives the education's certificate to their records.
    [Collection("PostgreSQL")]
    public class TrainingRealTests
    {
        [Fact]
        public void A_realised_plan_takes_the_plans_location_calendar_and_participants_and_its_finish_gives_the_certificate()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingRealRequests site) =>
            {
                Assert.Equal("refused without a confirmer; location SALON-R, calendar: plan 0, realised 1; participant Deniz; certificate İlk yardım", site.RealiseAndFinish());
            });
        }

        [Fact]
        public void A_participant_edited_without_changing_the_employee_is_saved()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingRealRequests site) =>
            {
                Assert.Equal("saved, score 85", site.EditParticipant());
            });
        }

        // a user who may only see the realised educations is refused deleting a participant's document, as he is refused
        // deleting the education's own
        [Fact]
        public void A_user_with_only_the_list_right_is_refused_deleting_a_participants_document()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var document = new DocumentEntity { FileName = "katilim.txt", FileType = "txt", Content = new byte[] { 65 }, ContentLength = 1, TableTypeId = 1, InsertDate = DateTime.Now };
            BaseDAO.Save(document);
            BaseDAO.Save(new EducationRealParticipantDocumentEntity { Id = 7, DocumentId = document.Id });

            Assert.Equal("refused", RightsRequest.Site.Post(9108, 402, 3, typeof(EducationRealParticipantDocumentController).AssemblyQualifiedName, "Delete",
                "matchId=7&documentId=" + document.Id));
            Assert.Equal(1, BaseDAO.Count<EducationRealParticipantDocumentEntity>(d => d.DocumentId == document.Id));
        }

        // EducationRealDAO.Save without the details (educators, locations, materials) still keeps the realised education
        [Fact]
        public void A_realised_education_saved_without_its_details_is_kept()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var definition = new EducationDefinitionEntity { Code = "RD" + (DateTime.Now.Ticks % 100000000), Name = "Forklift", EntityId = -1 };
            BaseDAO.Save(definition);
            var real = new EducationRealEntity { Name = definition.Code, Education = definition, RealBeginDate = new DateTime(2030, 10, 1), RealEndDate = new DateTime(2030, 10, 1) };

            EducationRealDAO.Save(real, new ExamRealEntity(), false, null, null, null);

            Assert.NotNull(BaseDAO.Get<EducationRealEntity>(real.Code));
        }
    }

    public class TrainingRealRequests : EduSurveySite
    {
        public string RealiseAndFinish()
        {
            string stamp = (DateTime.Now.Ticks % 100000000).ToString();
            string educationCode = "RE" + stamp, locationCode = "SALON-R" + stamp;
            int employeeId;
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = "Deniz", Surname = "Ay", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                employeeId = employee.EmployeeId;
            }
            var certificate = new CertificateEntity { Name = "İlk yardım", Type = 'S' };
            BaseDAO.Save(certificate);
            BaseDAO.Save(new LocationEntity { Code = locationCode, Name = "Salon R", Capacity = 10, EntityId = -1 });
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "İlk yardım", CertificateCode = certificate.Code, EntityId = -1 });
            BaseDAO.Save(new EducationLocationEntity { EducationCode = educationCode, LocationCode = locationCode, Cost = 100 });

            string times = "&DurationType=Hour&Duration=8&CurrencyTypeId=0&OfferingCurrencyTypeId=0&" + "RealBeginDate=2030-10-01&RealStartTime=" + HttpUtility.UrlEncode("2030-10-01 09:00") + "&RealEndDate=2030-10-01&RealEndTime=" + HttpUtility.UrlEncode("2030-10-01 17:00");
            var plan = (RedirectResult)Request(new EducationPlanController(), "Education", "EducationPlan", "Add",
                "Education.Code=" + educationCode + "&EducationRequest.Code=&Definition=Ekim&PlanBeginDate=2030-10-01&PlanStartTime=" + HttpUtility.UrlEncode("2030-10-01 09:00")
                + "&PlanEndDate=2030-10-01&PlanEndTime=" + HttpUtility.UrlEncode("2030-10-01 17:00") + "&Duration=8&DurationType=Hour&PlanCostUnit=PerHour&Cost=50&CurrencyTypeId=0&OfferingCurrencyTypeId=0", true);
            string planCode = plan.Url.Split('=').Last();
            Request(new EducationPlanParticipantController(), "Education", "EducationPlanParticipant", "SaveEmployeeParticipants", "educationCode=" + planCode + "&clickedEmployeeCodes=" + employeeId, true);

            string form = "Education.Code=" + educationCode + "&Education.Name=" + HttpUtility.UrlEncode("İlk yardım") + "&EducationPlan.Code=" + planCode + "&EducationPlanCode=" + planCode + "&EducationRequest.Code=&CostUnit=PerHour&Cost=50" + times;
            var refused = Request(new EducationRealController(), "Education", "EducationReal", "Add", form + "&EvaluationConfirmerEmployeeCode=&EvaluationConfirmerEmployee.Code=", true) as ViewResult;
            int planInt = Convert.ToInt32(planCode);
            bool none = BaseDAO.GetByExpression<EducationRealEntity>(r => r.EducationPlanCode == planInt, 0).Count == 0;
            var saved = (RedirectResult)Request(new EducationRealController(), "Education", "EducationReal", "Add", form + "&EvaluationConfirmerEmployeeCode=" + employeeId + "&EvaluationConfirmerEmployee.Code=" + employeeId, true);
            string realCode = saved.Url.Split('=').Last();

            string location = BaseDAO.GetByExpression<EducationRealLocationEntity>(l => l.EducationCode == realCode, 0).Single().LocationCode;
            int planItems = BaseDAO.GetByExpression<CalendarEntity>(c => c.ServerItemId == planCode && c.InternalItemType == 3 && c.UserId == -1, 0).Count;
            int realItems = BaseDAO.GetByExpression<CalendarEntity>(c => c.ServerItemId == realCode && c.InternalItemType == 2 && c.UserId == -1, 0).Count;

            Request(new EducationRealParticipantController(), "Education", "EducationRealParticipant", "GetFromPlan", "EducationCode=" + realCode);
            int realInt = Convert.ToInt32(realCode);
            var participant = BaseDAO.GetByExpression<EmployeeEducationEntity>(p => p.RealEducationId == realInt, 0).Single();

            Request(new EducationRealController(), "Education", "EducationReal", "FinishEvaluation", "Code=" + realCode + "&Name=" + educationCode + "&" + form + "&EvaluationConfirmerEmployeeCode=" + employeeId + "&EvaluationConfirmerEmployee.Code=" + employeeId, true);
            var given = BaseDAO.GetByExpression<EmployeeCertificateEntity>(c => c.EmployeeId == employeeId && c.EduRealId == realInt, 0).Single();

            return (refused != null && none && !refused.ViewData.ModelState.IsValid ? "refused without a confirmer" : "saved without a confirmer") + "; location " + location.Replace(stamp, "")
                + ", calendar: plan " + planItems + ", realised " + realItems + "; participant " + BaseDAO.Get<EmployeeEntity>(participant.EmployeeCode).Name
                + "; certificate " + BaseDAO.Get<CertificateEntity>(given.CertificateCode).Name;
        }

        public string EditParticipant()
        {
            string educationCode = "RP" + (DateTime.Now.Ticks % 100000000);
            int employeeId;
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = "Ece", Surname = "Su", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                employeeId = employee.EmployeeId;
            }
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "Forklift", EntityId = -1 });
            var real = new EducationRealEntity { Name = educationCode, RealBeginDate = new DateTime(2030, 10, 1), RealEndDate = new DateTime(2030, 10, 1) };
            BaseDAO.Save(real);
            var participant = new EmployeeEducationEntity { RealEducationId = Convert.ToInt32(real.Code), EmployeeCode = employeeId, EducationCode = educationCode };
            BaseDAO.Save(participant);

            var result = Request(new EducationRealParticipantController(), "Education", "EducationRealParticipant", "Edit",
                "EducationTraId=" + participant.EducationTraId + "&RealEducationId=" + real.Code + "&EducationCode=" + educationCode + "&Education.Code=" + educationCode
                + "&EmployeeCode=" + employeeId + "&AccommodationCurrencyTypeId=0&TripCurrencyTypeId=0&AfterEducationScore=85", true);
            var refused = result as ViewResult;
            return refused != null ? "refused: " + string.Join(" ", refused.ViewData.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage))
                : "saved, score " + BaseDAO.Get<EmployeeEducationEntity>(participant.EducationTraId).AfterEducationScore;
        }
    }
}
