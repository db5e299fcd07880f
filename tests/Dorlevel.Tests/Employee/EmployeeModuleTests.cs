using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // The Employee module's jobs, one test a job and the rules they rest on, through the module's actions on the test PostgreSQL
    // of build/test.sh (without it they do not run). The actions that answer with a script or read the site's configuration run
    // in the try site (README); these take the actions' list, page and refusal paths, and the data layer the others save through.
    [Collection("PostgreSQL")]
    public class EmployeeModuleTests
    {
        private static int Seed(int offset)
        {
            return (int)(DateTime.Now.Ticks % 10000000) + offset;
        }

        // a grid action reads the type data of its enum filters from the current request
        private static T InRequest<T>(Func<T> action)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Employee/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                return action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        private static int NewEmployee(string name, YesNoEnum active, string identityNo, string department)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "T-" + name, Name = name, Surname = "Deneme", Active = active, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
                persister.Save(employee);
                persister.Save(new EmployeeIdentityEntity { EmployeeId = employee.EmployeeId, IdentityNo = identityNo });
                persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = new DateTime(2025, 1, 1), DepartmentCode = department });
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        [Fact]
        public void The_employee_list_shows_an_employee_with_its_identity_and_open_position()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string identityNo = DateTime.Now.Ticks.ToString().Substring(7);
            int id = NewEmployee("Zeynep", YesNoEnum.Yes, identityNo, "MUH");

            var rows = InRequest(() => EmployeeScreens.Rows<EmployeeListEntity>(new EmployeeListController()._GetEmployeeList(null, new Telerik.Web.Mvc.GridCommand { Page = 1, PageSize = 100000 })));

            var row = rows.Single(r => r.EmployeeId == id);
            Assert.Equal(identityNo, row.IdentityNo);
            Assert.Equal("MUH", row.DepartmentCode);
        }

        [Fact]
        public void An_employees_education_is_listed_and_deleted()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = Seed(1000);
            using (var persister = new NPersister())
            {
                persister.Save(new EmployeeEducationEntity { EmployeeCode = employeeId, EducationCode = "EGT-01", EducationDate = new DateTime(2025, 2, 1), Duration = 8 });
                persister.Commit();
            }

            var row = Assert.Single(InRequest(() => EmployeeScreens.Rows<EmployeeEducationEntity>(new EmployeeEducationController()._GetEmpEducationTransactions(employeeId, EmployeeScreens.Page()))));
            Assert.Equal("EGT-01", row.EducationCode);
            Assert.Equal(row.EducationTraId, ((EmployeeEducationEntity)((ViewResult)new EmployeeEducationController().Edit(row.EducationTraId)).Model).EducationTraId);

            try
            {
                new EmployeeEducationController().Delete(row.EducationTraId, new FormCollection());
            }
            catch (TypeInitializationException)
            {
                // the delete's answer is a script, whose serializer reads the site's configuration; the delete is done
            }
            Assert.Empty(InRequest(() => EmployeeScreens.Rows<EmployeeEducationEntity>(new EmployeeEducationController()._GetEmpEducationTransactions(employeeId, EmployeeScreens.Page()))));
        }

        [Fact]
        public void A_driving_licence_is_saved_with_the_payroll_trigger_held_off()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = Seed(2000);
            using (var persister = new NPersister())
            {
                persister.GetNamedQuery("DisableTBLEHLIYET_I").UniqueResult();
                persister.SaveOrUpdate(new EmployeeDriversLicenseEntity { EmployeeId = employeeId, LicenseTypeCode = 2, DocumentNumber = "D-" + employeeId, HistoryOfEmployee = YesNoEnum.No });
                persister.GetNamedQuery("EnableTBLEHLIYET_I").UniqueResult();
                persister.Commit();
            }

            var row = Assert.Single(InRequest(() => EmployeeScreens.Rows<EmployeeDriversLicenseEntity>(new EmployeeDriversLicenseController()._GetEmpDriversLicenseTransactions(employeeId, EmployeeScreens.Page()))));
            Assert.Equal("D-" + employeeId, row.DocumentNumber);
        }

        [Fact]
        public void A_leave_request_overlapping_a_leave_of_the_employee_is_found_intersecting()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employee = NewEmployee("Burak", YesNoEnum.Yes, "", "SAT");
            using (var persister = new NPersister())
            {
                persister.Save(new AbsenteeEntity { EmployeeId = employee, RequestDate = new DateTime(2025, 6, 20), AbsenteeBeginDate = new DateTime(2025, 7, 1), BackToWorkDate = new DateTime(2025, 7, 8), AbsenteeTypeId = 1, RequestedDays = 5, InternalRequestSupervisorConfirmation = '1', InternalRealisationState = '0', InternalRealisationSupervisorConfirmation = '0' });
                persister.Commit();
            }
            var controller = new EmployeeAbsenteeController();

            // what the leave's edit (Update) checks before it saves; its form posts the realisation dates with the request's
            Assert.True(controller.IntersectingAbsentee(Request(employee, new DateTime(2025, 7, 3), new DateTime(2025, 7, 10))));
            Assert.False(controller.IntersectingAbsentee(Request(employee, new DateTime(2025, 7, 8), new DateTime(2025, 7, 9))));
        }

        private static AbsenteeEntity Request(int employee, DateTime begin, DateTime back)
        {
            return new AbsenteeEntity { EmployeeId = employee, AbsenteeBeginDate = begin, BackToWorkDate = back, RealisationBeginDate = begin, RealisationBackToWorkDate = back };
        }

        [Fact]
        public void A_leaves_delete_removes_it_and_consolidated_leaves_give_one_realised_record()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employee = NewEmployee("Elif", YesNoEnum.Yes, "", "IK");
            AbsenteeEntity first, second, other;
            using (var persister = new NPersister())
            {
                first = Used(employee, new DateTime(2025, 8, 4), new DateTime(2025, 8, 6));
                second = Used(employee, new DateTime(2025, 8, 11), new DateTime(2025, 8, 13));
                other = Used(employee, new DateTime(2025, 9, 1), new DateTime(2025, 9, 2));
                persister.Save(first);
                persister.Save(second);
                persister.Save(other);
                persister.Commit();
            }

            // what AbsenteeConsolidationController.Consolidate does with the checked leaves (the annual type's id 1)
            EmployeeAbsenteeDAO.Consolidate(new[] { first.AbsenteeId, second.AbsenteeId }, new DateTime(2025, 8, 4), new DateTime(2025, 8, 13), 1);
            try
            {
                EmployeeScreens.Controller(new EmployeeAbsenteeController(), "/Employee/EmployeeAbsentee/Delete").Delete(other.AbsenteeId, new FormCollection());
            }
            catch (TypeInitializationException)
            {
                // the answer's script reads the site's configuration; the delete is done
            }

            using (var persister = new NPersister())
            {
                var leaves = persister.QueryOver<AbsenteeEntity>().Where(a => a.EmployeeId == employee).List();
                Assert.DoesNotContain(leaves, a => a.AbsenteeId == other.AbsenteeId);
                var record = Assert.Single(leaves, a => a.ConsolidatedRecordId == null);
                Assert.Equal(4, record.RealisationDays);
                Assert.Equal(AbsenteeStateEnum.Used, record.RealisationState);
                Assert.All(leaves.Where(a => a != record), a => Assert.Equal(record.AbsenteeId, a.ConsolidatedRecordId));
            }
        }

        private static AbsenteeEntity Used(int employee, DateTime begin, DateTime back)
        {
            return new AbsenteeEntity { EmployeeId = employee, AbsenteeBeginDate = begin, BackToWorkDate = back, RealisationBeginDate = begin, RealisationBackToWorkDate = back, AbsenteeTypeId = 1, RequestedDays = 2, RealisationDays = 2, RequestSupervisorConfirmation = ConfirmationEnum.Accepted, RealisationState = AbsenteeStateEnum.Used, RealisationSupervisorConfirmation = ConfirmationEnum.Accepted };
        }

        [Fact]
        public void A_new_debit_form_is_listed_among_the_employees_debits()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = NewEmployee("Deniz", YesNoEnum.Yes, "", "YAZ");
            int deliverer = NewEmployee("Emre", YesNoEnum.Yes, "", "BT");
            var controller = EmployeeScreens.Controller(new DebitFormController(), "/Employee/DebitForm/NewForm_Create");

            var result = controller.NewForm_Create(new DebitNewFormDTO { FormTitle = "Yeni başlayan yazılımcı", DelivererEmployeeCode = deliverer }, employeeId);

            Assert.Contains("EditForm", Assert.IsAssignableFrom<RedirectResult>(result).Url);
            var forms = InRequest(() => EmployeeScreens.Rows<DebitFormDTO>(new EmployeeDebitController()._GetEmployeesDebits(employeeId, EmployeeScreens.Page())));
            Assert.Equal("Yeni başlayan yazılımcı", Assert.Single(forms).FormTitle);
        }

        [Fact]
        public void A_debit_item_is_not_taken_back_without_its_end_date()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            DebitFormItemEntity item;
            int receiver = NewEmployee("Saha", YesNoEnum.Yes, "", "SAH");
            using (var persister = new NPersister())
            {
                var form = new DebitFormEntity { ReceiverEmployeeCode = receiver, FormTitle = "Saha", Status = 1 };
                persister.Save(form);
                var material = new DebitMaterialEntity { Name = "Telefon", CodeValue = "TEL", EntityId = 1, NoAutoEntityId = true };
                persister.Save(material);
                var instance = new DebitMaterialInstanceEntity { MaterialCode = material.Code, Status = 1 };
                persister.Save(instance);
                item = new DebitFormItemEntity { Name = "Telefon", DebitFormCode = form.Code, DebitMaterialInstanceCode = instance.Code, Quantity = 1 };
                persister.Save(item);
                persister.Commit();
            }
            var controller = EmployeeScreens.Controller(new DebitFormItemsController(), "/Employee/DebitFormItems/TakeBackItem");

            Assert.IsType<ViewResult>(controller.TakeBackItem(new DebitFormItemDTO { Code = item.Code }, item.Code));

            Assert.Equal("Geri alım tarihi boş geçilemez.", controller.ModelState["EndDate"].Errors.Single().ErrorMessage);
            using (var persister = new NPersister())
                Assert.Null(persister.Get<DebitFormItemEntity>(item.Code).EndDate);
        }

        [Fact]
        public void Setting_the_groups_active_keeps_one_record_of_a_person_active_once()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            int group = Seed(500000);
            LogonDetail.Current.CompanyId = group;
            int active = NewEmployee("Kayit1", YesNoEnum.Yes, "", "");
            int other = NewEmployee("Kayit2", YesNoEnum.Yes, "", "");
            using (var persister = new NPersister())
            {
                persister.Save(new PayslipToHrMigraterEntity { EmployeeId = active, GroupId = group });
                persister.Save(new PayslipToHrMigraterEntity { EmployeeId = other, GroupId = group });
                persister.Commit();
            }

            // what MigraterController.MigraterSetAsActive does for a company not yet set
            MigraterDAO.SaveSetAsActive();

            using (var persister = new NPersister())
            {
                Assert.Equal(YesNoEnum.Yes, persister.Get<EmployeeEntity>(active).Active);
                Assert.Equal(YesNoEnum.No, persister.Get<EmployeeEntity>(other).Active);
                Assert.Equal(1, persister.Get<PaySlipAsActiveEntity>(group).Executed);
            }
            var again = new MigraterController();
            Assert.IsType<ViewResult>(again.MigraterSetAsActive(new PaySlipAsActiveEntity { EntityId = group, Executed = 1 }));
            Assert.False(again.ModelState.IsValid);
        }

        [Fact]
        public void A_new_employee_is_saved_without_study_details_by_a_user_with_the_education_right()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            var employee = new EmployeeEntity { EmployeeCode = "T-Ogr" + Seed(0), Name = "Ogrenimsiz", Surname = "Deneme", InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            LogonDetail.Current.IsAdmin = true;
            try
            {
                EmployeeDAO.Save(new EmployeeMap { employeeEntity = employee, employeeAllEntity = Dorlevel.HR.Business.Employee.EmployeeMapper.EmployeeToEmployeeAll(employee), employeeIdentityEntity = new EmployeeIdentityEntity(), communicationEntity = new EmployeeCommunicationEntity(), bankAccountEntity = new BanksAccountEntity() });
            }
            finally
            {
                LogonDetail.Current.IsAdmin = false;
            }

            using (var persister = new NPersister())
                Assert.Equal("Ogrenimsiz", persister.Get<EmployeeEntity>(employee.EmployeeId).Name);
        }

        [Fact]
        public void The_examination_list_holds_the_employees_examinations_of_the_H_kind()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employee = NewEmployee("Selin", YesNoEnum.Yes, "", "URT");
            using (var persister = new NPersister())
            {
                var kindH = new ExaminationDefinitionEntity { Code = "IGM" + employee, Name = "İşe giriş muayenesi", InternalExaminationType = 'H', EntityId = 1, NoAutoEntityId = true };
                var other = new ExaminationDefinitionEntity { Code = "ODY" + employee, Name = "Odyometri", InternalExaminationType = 'T', EntityId = 1, NoAutoEntityId = true };
                persister.Save(kindH);
                persister.Save(other);
                persister.Save(new ExaminationEntity { EmployeeCode = employee.ToString(), ExaminationDefinitionId = kindH.Id, ExaminationDate = new DateTime(2025, 3, 1) });
                persister.Save(new ExaminationEntity { EmployeeCode = employee.ToString(), ExaminationDefinitionId = other.Id, ExaminationDate = new DateTime(2025, 3, 2) });
                persister.Commit();
            }

            var rows = InRequest(() => EmployeeScreens.Rows<ExaminationEntity>(new ExaminationController()._GetExaminationList(employee, EmployeeScreens.Page())));

            Assert.Equal(new DateTime(2025, 3, 1), Assert.Single(rows).ExaminationDate);
        }

        [Fact]
        public void The_examination_list_holds_a_quick_examination_of_an_employee_without_a_collar_type()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string department = "Q" + Seed(0);
            var employee = new EmployeeEntity { EmployeeCode = "T-" + department, Name = "Deniz", Surname = "Deneme", Active = YesNoEnum.Yes, InternalInsuranceState = '1', DepartmentCode = department, EntityId = 1, NoAutoEntityId = true };
            var kindH = new ExaminationDefinitionEntity { Code = "IG" + department, Name = "İşe giriş muayenesi", InternalExaminationType = 'H', EntityId = 1, NoAutoEntityId = true };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Save(kindH);
                persister.Commit();
            }

            // the quick examination for all collar types (052 Examination/QuickExamination) adds one for each employee of the department
            Dorlevel.HR.DataAccess.SafetyAndHealth.ExaminationDAO.saveExamination(new ExaminationEntity { ExaminationDefinitionId = kindH.Id, ExaminationDate = new DateTime(2025, 4, 1), ExaminedBy = "Dr. Deneme", Employee = new EmployeeSummaryEntity { DepartmentCode = department } });

            var rows = InRequest(() => EmployeeScreens.Rows<ExaminationEntity>(new ExaminationController()._GetExaminationList(employee.EmployeeId, EmployeeScreens.Page())));

            Assert.Equal(new DateTime(2025, 4, 1), Assert.Single(rows).ExaminationDate);
        }

        [Fact]
        public void The_performance_list_pages_on_to_the_employees_further_forms()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employee = NewEmployee("Ece", YesNoEnum.Yes, "", "");
            using (var persister = new NPersister())
            {
                var main = new Dorlevel.HR.Entity.Performance.PerformanceMainPeriodEntity { MainPeriodName = "D" + employee, MainPeriodBeginDate = new DateTime(2025, 1, 1), MainPeriodEndDate = new DateTime(2025, 12, 31) };
                persister.Save(main);
                var interim = new Dorlevel.HR.Entity.Performance.PerformanceInterimPeriodEntity { MainPeriodId = main.MainPeriodId, InterimPeriodName = "A" + employee, InterimPeriodBeginDate = new DateTime(2025, 1, 1), InterimPeriodEndDate = new DateTime(2025, 6, 30) };
                persister.Save(interim);
                for (int form = 1; form <= 3; form++)
                    persister.Save(new Dorlevel.HR.Entity.Performance.PerformanceEmployeeEntity { InterimPeriodId = interim.InterimPeriodId, EmployeeCode = employee, FormNo = form });
                persister.Commit();
            }

            var result = InRequest(() => new EmployeePerformanceController()._GetEmployeePerformances(employee, new Telerik.Web.Mvc.GridCommand { Page = 1, PageSize = 2 }));

            var grid = (Telerik.Web.Mvc.GridModel)((ViewResult)result).Model;
            Assert.Equal(2, grid.Data.Cast<object>().Count());
            // the grid pages on while its total passes the rows shown (CommonDAO.GetEntitiesByFilterAlias counts a full page as one more to come)
            Assert.True(grid.Total > 2, "total " + grid.Total);
        }

        [Fact]
        public void The_organization_chart_from_an_employee_without_a_position_says_so()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var employee = new EmployeeEntity { EmployeeCode = "T-Org" + Seed(0), Name = "Kaan", Surname = "Deneme", Active = YesNoEnum.Yes, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
            }

            var result = (ViewResult)new EmployeePositionController().OrganizationChartStartFrom(employee.EmployeeId);

            Assert.Equal("NotOpenOrgChart", result.ViewName);
        }
    }
}
