using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.B2E.Controllers;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Recruit.Controllers;
using Dorlevel.Tests.B2ERecruit;
using Telerik.Web.Mvc;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.B2E2
{
    // The self-service portal (080) and HR recruiting (082) as their screens run: the sub-employees' leave list, the performance
    // evaluation form's save (also of a target group without targets), the assigned company items (another employee's refused), the
    // waiting leaves of a supervisor's own subordinates, the CV search and employing a candidate (on the test PostgreSQL of build/test.sh, the requests in the site's domain of the B2ERecruit tests).
    [Collection("PostgreSQL")]
    public class SelfServiceAndRecruitingTests
    {
        private static bool HasDatabase => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG"));

        [Fact]
        public void The_sub_employees_leave_list_shows_the_requests_waiting_for_approval_only()
        {
            if (!HasDatabase) return;
            Assert.Equal("waiting", ScreenRequest.Run((B2E2Request site) => site.SubEmployeeLeaves()));
        }

        [Fact]
        public void An_evaluators_scores_and_comments_are_saved_from_the_evaluation_form()
        {
            if (!HasDatabase) return;
            Assert.Equal("group 80 İyi; target 70 Sunum; general 75 Genel", ScreenRequest.Run((B2E2Request site) => site.PerformanceEvaluation()));
        }

        [Fact]
        public void A_target_group_without_targets_is_saved_from_the_evaluation_form()
        {
            if (!HasDatabase) return;
            Assert.Equal("group 60 Orta; general 65", ScreenRequest.Run((B2E2Request site) => site.PerformanceEvaluationWithoutTargets()));
        }

        [Fact]
        public void The_employees_assigned_company_items_are_listed_with_their_material()
        {
            if (!HasDatabase) return;
            Assert.Equal("Dizüstü bilgisayar", ScreenRequest.Run((B2E2Request site) => site.OwnDebits()));
        }

        [Fact]
        public void Another_employees_debit_lists_are_refused()
        {
            if (!HasDatabase) return;
            Assert.Equal("own 403, home 403, subordinates 403", ScreenRequest.Run((B2E2Request site) => site.OthersDebits()));
        }

        [Fact]
        public void The_waiting_leave_list_asked_without_an_id_shows_the_own_subordinates_only()
        {
            if (!HasDatabase) return;
            Assert.Equal("own subordinate", ScreenRequest.Run((B2E2Request site) => site.WaitingLeavesWithoutId()));
        }

        [Fact]
        public void The_cv_search_finds_the_cvs_meeting_the_keyword_and_the_criteria()
        {
            if (!HasDatabase) return;
            Assert.Equal("female: found; male: none", ScreenRequest.Run((B2E2Request site) => site.CvSearch()));
        }

        [Fact]
        public void An_employed_candidate_becomes_an_employee_with_his_cvs_name()
        {
            if (!HasDatabase) return;
            Assert.Equal("Derya Işık 1985", ScreenRequest.Run((B2E2Request site) => site.Employ()));
        }
    }

    public class B2E2Request : ScreenRequest
    {
        private static string Stamp => (DateTime.Now.Ticks % 10000000).ToString();

        private static T Saved<T>(T entity) where T : Dorlevel.Framework.Entity.NEntity
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
            return entity;
        }

        private static IEnumerable<T> Grid<T>(ActionResult result)
        {
            return ((GridModel)((ViewResult)result).Model).Data.Cast<T>();
        }

        public string SubEmployeeLeaves()
        {
            int supervisorId = (int)(DateTime.Now.Ticks % 10000000) + 600000;
            SignOn(supervisorId);
            var sub = Saved(new EmployeeEntity { EmployeeCode = "S" + Stamp, Name = "Cem", Surname = "Alt", SupervisorLine = "|" + supervisorId + "|", InternalInsuranceState = '1' });
            var waiting = Saved(new AbsenteeEntity { EmployeeId = sub.EmployeeId, RequestDate = DateTime.Today, AbsenteeBeginDate = DateTime.Today.AddDays(10), BackToWorkDate = DateTime.Today.AddDays(12),
                InternalRequestSupervisorConfirmation = 'B', InternalRealisationState = 'B', InternalRealisationSupervisorConfirmation = 'B', RequestedDays = 2 });
            var accepted = Saved(new AbsenteeEntity { EmployeeId = sub.EmployeeId, RequestDate = DateTime.Today, AbsenteeBeginDate = DateTime.Today.AddDays(20), BackToWorkDate = DateTime.Today.AddDays(21),
                InternalRequestSupervisorConfirmation = 'K', InternalRealisationState = 'B', InternalRealisationSupervisorConfirmation = 'K', RequestedDays = 1 });

            var listed = Grid<B2EAbsenteeEntity>(Controller<AbsenteeController>("B2E", "Absentee", "_GetSubEmpAbsenteeTransactions")
                ._GetSubEmpAbsenteeTransactions(supervisorId, new GridCommand { Page = 1, PageSize = 100 })).Select(a => a.EmployeeAbsenteeId).ToList();
            return (listed.Contains(waiting.AbsenteeId) ? "waiting" : "") + (listed.Contains(accepted.AbsenteeId) ? " accepted" : "");
        }

        public string PerformanceEvaluation()
        {
            SignOn(0);
            var main = Saved(new PerformanceMainPeriodEntity { MainPeriodName = "D" + Stamp, MainPeriodBeginDate = DateTime.Today, MainPeriodEndDate = DateTime.Today.AddMonths(6),
                ScaleType = ScaleTypeEnum.Score, GradingType = GradingEvaluationEnum.Score, Scale = 100 });
            var interim = Saved(new PerformanceInterimPeriodEntity { MainPeriodId = main.MainPeriodId, InterimPeriodName = "A" + Stamp, InterimPeriodBeginDate = DateTime.Today, InterimPeriodEndDate = DateTime.Today.AddMonths(3) });
            var employee = Saved(new PerformanceEmployeeEntity { InterimPeriodId = interim.InterimPeriodId, EmployeeCode = 1 });
            var evaluator = Saved(new PerformanceEmployeeEvaluatorEntity { InterimEmployeeCode = employee.InterimPeriodEmployeeId, EvaluatorEmployeeCode = 2, EvaluatorGroupType = EvaluatorTypeEnum.Supervisor, Weight = 100 });
            var group = Saved(new PerformanceEmployeeTargetGroupEntity { InterimEmployeeCode = employee.InterimPeriodEmployeeId, Weight = 100 });
            var target = Saved(new PerformanceEmployeeTargetGroupDetailEntity { EmployeeTargetGroupCode = group.EmployeeTargetGroupId, SequenceNo = 1, Explanation = "Sunum", Weight = 100 });

            // as the form's script joins them: "score-id" by ',', each comment ended by "|||,"; the general score as "score-interimPeriodEmployeeId"
            Controller<PerformanceFormController>("B2E", "PerformanceForm", "Save").Save(selectedEvalList: "70-" + target.EmployeeTargetGroupDetId, commentList: "Sunum|||,",
                scoreArray: "80-" + group.EmployeeTargetGroupId, tgCommentList: "İyi|||,", interimPeriodEmployeeId: employee.InterimPeriodEmployeeId,
                evaluatorId: evaluator.EvaluatorId, generalScoring: "False", generalScore: "75-" + employee.InterimPeriodEmployeeId, generalCommentOfEvaluator: "Genel");

            var groupEvaluation = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(e => e.EvaluatorCode == evaluator.EvaluatorId).Single();
            var targetEvaluation = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(e => e.EvaluatorCode == evaluator.EvaluatorId).Single();
            var general = BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(e => e.EvaluatorCode == evaluator.EvaluatorId).Single();
            return string.Format("group {0} {1}; target {2} {3}; general {4} {5}", groupEvaluation.Score, groupEvaluation.Comment, targetEvaluation.Score, targetEvaluation.Comment,
                general.Score, general.Comment);
        }

        public string PerformanceEvaluationWithoutTargets()
        {
            SignOn(0);
            var main = Saved(new PerformanceMainPeriodEntity { MainPeriodName = "D" + Stamp, MainPeriodBeginDate = DateTime.Today, MainPeriodEndDate = DateTime.Today.AddMonths(6),
                ScaleType = ScaleTypeEnum.Score, GradingType = GradingEvaluationEnum.Score, Scale = 100 });
            var interim = Saved(new PerformanceInterimPeriodEntity { MainPeriodId = main.MainPeriodId, InterimPeriodName = "A" + Stamp, InterimPeriodBeginDate = DateTime.Today, InterimPeriodEndDate = DateTime.Today.AddMonths(3) });
            var employee = Saved(new PerformanceEmployeeEntity { InterimPeriodId = interim.InterimPeriodId, EmployeeCode = 1 });
            var evaluator = Saved(new PerformanceEmployeeEvaluatorEntity { InterimEmployeeCode = employee.InterimPeriodEmployeeId, EvaluatorEmployeeCode = 2, EvaluatorGroupType = EvaluatorTypeEnum.Supervisor, Weight = 100 });
            var group = Saved(new PerformanceEmployeeTargetGroupEntity { InterimEmployeeCode = employee.InterimPeriodEmployeeId, Weight = 100 });

            // with no target the form's script posts no target score and the comment list "null"
            Controller<PerformanceFormController>("B2E", "PerformanceForm", "Save").Save(selectedEvalList: "", commentList: "null",
                scoreArray: "60-" + group.EmployeeTargetGroupId, tgCommentList: "Orta|||,", interimPeriodEmployeeId: employee.InterimPeriodEmployeeId,
                evaluatorId: evaluator.EvaluatorId, generalScoring: "False", generalScore: "65-" + employee.InterimPeriodEmployeeId);

            var groupEvaluation = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(e => e.EvaluatorCode == evaluator.EvaluatorId).Single();
            var general = BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(e => e.EvaluatorCode == evaluator.EvaluatorId).Single();
            return string.Format("group {0} {1}; general {2}", groupEvaluation.Score, groupEvaluation.Comment, general.Score);
        }

        public string OwnDebits()
        {
            SignOn(0);
            var employee = Saved(new EmployeeEntity { EmployeeCode = "Z" + Stamp, Name = "Ece", Surname = "Zimmet", InternalInsuranceState = '1' });
            var material = Saved(new DebitMaterialEntity { Name = "Dizüstü bilgisayar", CodeValue = "L" + Stamp });
            var instance = Saved(new DebitMaterialInstanceEntity { MaterialCode = material.Code, UniqueKey = "L" + Stamp });
            var form = Saved(new DebitFormEntity { ReceiverEmployeeCode = employee.EmployeeId, FormTitle = "Zimmet" });
            Saved(new DebitFormItemEntity { DebitFormCode = form.Code, DebitMaterialInstanceCode = instance.Code, Name = "Dizüstü", Quantity = 1 });
            SignOn(employee.EmployeeId);

            var listed = Grid<DebitFormItemDTO>(Controller<DebitController>("B2E", "Debit", "_GetEmpDebitList")._GetEmpDebitList(employee.EmployeeId, new GridCommand { Page = 1, PageSize = 20 }));
            return string.Join(",", listed.Select(i => i.DebitMaterialInstance.Material.Name));
        }

        // an employee asks the debit grids with the id of another employee, who holds a debit
        public string OthersDebits()
        {
            SignOn(0);
            var other = Saved(new EmployeeEntity { EmployeeCode = "O" + Stamp, Name = "Ozan", Surname = "Zimmet", InternalInsuranceState = '1' });
            var instance = Saved(new DebitMaterialInstanceEntity { MaterialCode = Saved(new DebitMaterialEntity { Name = "Telefon", CodeValue = "T" + Stamp }).Code, UniqueKey = "T" + Stamp });
            var form = Saved(new DebitFormEntity { ReceiverEmployeeCode = other.EmployeeId, FormTitle = "Zimmet" });
            Saved(new DebitFormItemEntity { DebitFormCode = form.Code, DebitMaterialInstanceCode = instance.Code, Name = "Telefon", Quantity = 1 });
            SignOn(other.EmployeeId + 1);

            Func<ActionResult, string> shown = result => result is HttpStatusCodeResult ? ((HttpStatusCodeResult)result).StatusCode.ToString() : "listed";
            return "own " + shown(Controller<DebitController>("B2E", "Debit", "_GetEmpDebitList")._GetEmpDebitList(other.EmployeeId, new GridCommand { Page = 1, PageSize = 20 }))
                + ", home " + shown(Controller<Dorlevel.HR.B2E.Controllers.HomeController>("B2E", "Home", "_GetEmpDebitList")._GetEmpDebitList(other.EmployeeId, new GridCommand { Page = 1, PageSize = 20 }))
                + ", subordinates " + shown(Controller<DebitController>("B2E", "Debit", "_GetSubEmpDebitList")._GetSubEmpDebitList(other.EmployeeId, new GridCommand { Page = 1, PageSize = 20 }));
        }

        // a supervisor (no HR admin) opens the waiting leaves grid without an id: a waiting leave of his subordinate and one of another supervisor's
        public string WaitingLeavesWithoutId()
        {
            int supervisorId = (int)(DateTime.Now.Ticks % 10000000) + 700000;
            SignOn(supervisorId);
            Func<int, int> waitingLeaveUnder = supervisor =>
            {
                var employee = Saved(new EmployeeEntity { EmployeeCode = "W" + Stamp, Name = "Ada", Surname = "Bekler", InternalInsuranceState = '1' });
                Saved(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = DateTime.Today.AddYears(-1), SupervisorInfoCode = supervisor });
                return Saved(new AbsenteeEntity { EmployeeId = employee.EmployeeId, RequestDate = DateTime.Today, AbsenteeBeginDate = DateTime.Today.AddDays(10), BackToWorkDate = DateTime.Today.AddDays(12),
                    InternalRequestSupervisorConfirmation = 'B', InternalRealisationState = 'B', InternalRealisationSupervisorConfirmation = 'B', RequestedDays = 2 }).AbsenteeId;
            };
            int own = waitingLeaveUnder(supervisorId), others = waitingLeaveUnder(supervisorId + 1);

            var listed = Grid<B2EAbsenteeEntity>(Controller<AbsenteeController>("B2E", "Absentee", "_GetAllWaitingAbsentees")
                ._GetAllWaitingAbsentees(null, DateTime.Today, DateTime.Today.AddMonths(1), new GridCommand { Page = 1, PageSize = 1000 })).Select(a => a.EmployeeAbsenteeId).ToList();
            return (listed.Contains(own) ? "own subordinate" : "") + (listed.Contains(others) ? " other's" : "");
        }

        private static string Found(int cvId, string gender)
        {
            string filter = "{\"gender\":\"" + gender + "\",\"minAge\":\"30\",\"maxAge\":\"50\",\"gradedulevel\":\"\",\"curredulevel\":\"\",\"minworkexp\":\"0\",\"maxworkexp\":\"0\","
                + "\"advCode\":\"\",\"photoData\":\"\",\"duration\":\"12\",\"keyWord\":\"Yazılım\",\"candidatelabels\":null,\"cvlabels\":null}";
            var found = Grid<CvAdCandidateDetailEntity>(Controller<AnnouncementController>("Recruit", "Announcement", "_GetApplicantLists")
                ._GetApplicantLists(null, filter, new GridCommand { Page = 1, PageSize = 1000 }));
            return found.Any(c => c.CvId == cvId) ? "found" : "none";
        }

        private static CvEntity NewCv(string name, string surname, GenderEnum gender, DateTime birthDate)
        {
            var candidate = Saved(new CvCandidateEntity { CandidateName = name, CandidateSurname = surname, Email = "c" + Stamp + "@example.com" });
            var cv = Saved(new CvEntity { CandidateCode = candidate.CandidateId, CvName = name, CvSurname = surname, Gender = gender, CvShortDesc = "Yazılım geliştirici",
                LanguageCode = 'T', Active = YesNoEnum.Yes, DeletedCv = YesNoEnum.No, InsertDate = DateTime.Now });
            Saved(new CvIdentitiyEntity { CvId = cv.CvId, DateOfBirth = birthDate });
            return cv;
        }

        public string CvSearch()
        {
            SignOn(0);
            SetupStep.Run();
            var cv = NewCv("Deniz", "Arama", GenderEnum.Female, DateTime.Today.AddYears(-35));
            return "female: " + Found(cv.CvId, ((int)GenderEnum.Female).ToString()) + "; male: " + Found(cv.CvId, ((int)GenderEnum.Male).ToString());
        }

        public string Employ()
        {
            SignOn(0);
            Saved(new EmployeeEntity { EmployeeCode = "E" + Stamp, Name = "Var", Surname = "Olan", InternalInsuranceState = '1' });
            var cv = NewCv("Derya", "Işık", GenderEnum.Female, new DateTime(1985, 4, 1));

            Controller<InterviewController>("Recruit", "Interview", "EmployCandidate").EmployCandidate(cv.CvId, 0);

            var employee = BaseDAO.GetByExpression<EmployeeEntity>(e => e.CandidateCode == cv.CandidateCode).Single();
            var identity = BaseDAO.Get<EmployeeIdentityEntity>(employee.EmployeeId);
            return employee.Name + " " + employee.Surname + " " + identity.DateOfBirth.Value.Year;
        }
    }
}
