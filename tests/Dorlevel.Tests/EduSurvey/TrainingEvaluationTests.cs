using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Education.Controllers;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The evaluations and exams of 039 Education: an education's participant score ranges end at its maximum score
    // (EducationParticipantEvaluationController); a finished education gives each participant the certificate of the
    // range that holds the participant's score, and of the exam range that holds the exam score given to the exam's
    // participants (ExamRealParticipantController, EducationRealController.FinishEvaluation).
    [Collection("PostgreSQL")]
    public class TrainingEvaluationTests
    {
        [Fact]
        public void The_certificates_of_the_ranges_holding_the_scores_go_to_the_participants()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingEvaluationRequests site) =>
            {
                Assert.Equal("range to 120 refused; Ece: Başarı, Sınav; Efe: Sınav", site.ScoreAndFinish());
            });
        }
    }

    public class TrainingEvaluationRequests : EduSurveySite
    {
        private static int NewEmployee(string name)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = name, Surname = "Su", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        public string ScoreAndFinish()
        {
            string stamp = (DateTime.Now.Ticks % 100000000).ToString();
            string educationCode = "EV" + stamp, examCode = "9" + stamp;
            var success = new CertificateEntity { Name = "Başarı", Type = 'S' };
            var passed = new CertificateEntity { Name = "Sınav", Type = 'S' };
            BaseDAO.Save(success);
            BaseDAO.Save(passed);
            BaseDAO.Save(new ExamDefinitionEntity { Code = examCode, Name = "Sınav", EntityId = -1 });
            BaseDAO.Save(new EducationDefinitionEntity { Code = educationCode, Name = "Liderlik", ExamCode = examCode, ScoreRatingMaxScore = 100, EntityId = -1 });

            var tooHigh = Request(new EducationParticipantEvaluationController(), "Education", "EducationParticipantEvaluation", "Add", "EducationCode=" + educationCode + "&ScoreRangeBeginValue=0&ScoreRangeEndValue=120&ScoreRangeName=Hepsi", true) as ViewResult;
            Request(new EducationParticipantEvaluationController(), "Education", "EducationParticipantEvaluation", "Add", "EducationCode=" + educationCode + "&ScoreRangeBeginValue=0&ScoreRangeEndValue=59&ScoreRangeName=Zayif", true);
            Request(new EducationParticipantEvaluationController(), "Education", "EducationParticipantEvaluation", "Add", "EducationCode=" + educationCode + "&ScoreRangeBeginValue=60&ScoreRangeEndValue=100&ScoreRangeName=Iyi", true);
            var good = BaseDAO.GetByExpression<EducationParticipantEvaluationEntity>(e => e.EducationCode == educationCode && e.ScoreRangeBeginValue == 60, 0).Single();
            BaseDAO.Save(new EducationCertificateEntity { EvaluationId = good.EducationEvaluationId, CertificateCode = success.Code, DurationEduCert = 1, DurationTypeEduCert = QualityDurationTypeEnum.Year });
            Request(new ExamEvaluationController(), "Education", "ExamEvaluation", "Add", "ExamCode=" + examCode + "&ScoreRangeBeginValue=50&ScoreRangeEndValue=100&ScoreRangeName=Gecti", true);
            var pass = BaseDAO.GetByExpression<ExamEvaluationEntity>(e => e.ExamCode == examCode, 0).Single();
            BaseDAO.Save(new ExamCertificateEntity { ExamEvaluationId = pass.ExamEvaluationId, CertificateCode = passed.Code, DurationExamCer = 1, DurationTypeExamCer = QualityDurationTypeEnum.Year });

            var real = new EducationRealEntity { Name = educationCode, RealBeginDate = new DateTime(2030, 10, 1), RealEndDate = new DateTime(2030, 10, 2) };
            BaseDAO.Save(real);
            int realId = Convert.ToInt32(real.Code);
            int ece = NewEmployee("Ece"), efe = NewEmployee("Efe");
            BaseDAO.Save(new EmployeeEducationEntity { RealEducationId = realId, EmployeeCode = ece, EducationCode = educationCode, AfterEducationScore = 85 });
            BaseDAO.Save(new EmployeeEducationEntity { RealEducationId = realId, EmployeeCode = efe, EducationCode = educationCode, AfterEducationScore = 40 });
            foreach (int employee in new[] { ece, efe })
                Request(new ExamRealParticipantController(), "Education", "ExamRealParticipant", "Add", "realId=" + realId + "&ExamCode=" + examCode + "&EmployeeCode=" + employee, true);
            string list = string.Join(",", BaseDAO.GetByExpression<EmployeeExamEntity>(x => x.RealEducationId == realId, 0).Select(x => x.ExamID));
            Request(new ExamRealParticipantController(), "Education", "ExamRealParticipant", "SetSelectedExamScores", "list=" + list + "&ExamCode=" + examCode + "&Score=70", true);

            Request(new EducationRealController(), "Education", "EducationReal", "FinishEvaluation", "Code=" + realId + "&Name=" + educationCode + "&Education.Code=" + educationCode
                + "&EducationPlan.Code=&EducationRequest.Code=&EvaluationConfirmerEmployeeCode=" + ece + "&EvaluationConfirmerEmployee.Code=" + ece, true);
            Func<int, string> certificates = employee => string.Join(", ", BaseDAO.GetByExpression<EmployeeCertificateEntity>(c => c.EmployeeId == employee, 0)
                .Select(c => BaseDAO.Get<CertificateEntity>(c.CertificateCode).Name).OrderBy(n => n));

            return (tooHigh != null && !tooHigh.ViewData.ModelState.IsValid ? "range to 120 refused" : "range to 120 saved") + "; Ece: " + certificates(ece) + "; Efe: " + certificates(efe);
        }
    }
}
