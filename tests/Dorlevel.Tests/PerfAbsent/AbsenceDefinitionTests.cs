using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Absent.Controllers;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.Framework;
using Telerik.Web.Mvc;
using Xunit;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;

namespace Dorlevel.Tests.PerfAbsent
{
    // Absence definitions (076 AbsenceTypeController, AbsenceParameterController): an absence type is saved once per
    // code, gets its reasons, and a changed code is asked about before it is saved (and then saved); an absence parameter of a type is
    // listed with the parameters and takes its values, whose seniority ranges may not overlap.
    [Collection("PostgreSQL")]
    public class AbsenceDefinitionTests
    {
        internal static AbsenceTypeDTO SaveAbsenceType(string code, YesNoEnum mandatory = YesNoEnum.Yes)
        {
            var controller = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/Add");
            var type = new AbsenceTypeDTO { Code = code, Name = "Yıllık izin " + code, Mandatory = mandatory, MaxUsageControl = ExistOrNotExistEnum.Absent, PaidUnPaid = PaidUnPaidEnum.Paid, AbsenteeRecordForSaturday = YesNoEnum.No, ReasonCodeRequired = YesNoEnum.No, DailyHourlyMinuteCode = new[] { "Day" } };
            Assert.IsAssignableFrom<JavaScriptResult>(controller.Add(type, new FormCollection()));
            return new Dorlevel.HR.Business.Absentee.AbsenceType().GetDtoByCode(code);
        }

        internal static string Stamp()
        {
            return (DateTime.Now.Ticks % 100000000).ToString();
        }

        [Fact]
        public void An_absence_type_is_saved_once_per_code_gets_its_reasons_and_a_changed_code_is_asked_about()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "A" + Stamp();
            var type = SaveAbsenceType(code);

            var again = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/Add");
            Assert.IsAssignableFrom<ViewResult>(again.Add(new AbsenceTypeDTO { Code = code, Name = "Başka" }, new FormCollection()));
            Assert.Equal(NLanguageResource.Translate(LangAbsence.AbsenceTypeCodeAlreadyDefined), again.ModelState[""].Errors[0].ErrorMessage);

            Assert.IsAssignableFrom<JsonResult>(Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/AddAbsenceTypeReason").AddAbsenceTypeReason("R1", "Evlilik", type.AbsenceTypeId, 0));
            Assert.Equal(new[] { "R1 Evlilik" }, BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(r => r.AbsenceTypeId == type.AbsenceTypeId).Select(r => r.Code + " " + r.Name).ToArray());
            Assert.Equal(new[] { "R1" }, new Dorlevel.HR.Business.Absentee.AbsenceTypeReason().GetAbsenceTypeReasons(code).Select(r => r.Code).ToArray());

            var approval = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/AbsenceTypeCodeChangeApproval");
            approval.AbsenceTypeCodeChangeApproval(new AbsenceTypeDTO { AbsenceTypeId = type.AbsenceTypeId, Code = code + "X", Name = type.Name, DailyHourlyMinuteCode = new[] { "Hour" } }, new FormCollection());
            Assert.Equal(true, approval.ViewBag.ShowFlag);
            approval = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/AbsenceTypeCodeChangeApproval");
            approval.AbsenceTypeCodeChangeApproval(new AbsenceTypeDTO { AbsenceTypeId = type.AbsenceTypeId, Code = code, Name = type.Name }, new FormCollection());
            Assert.Equal(false, approval.ViewBag.ShowFlag);

            // the approved change is saved
            Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/SaveOperation").SaveOperation(type.AbsenceTypeId, code + "X", "Mazeret izni", YesNoEnum.No, ExistOrNotExistEnum.Absent, PaidUnPaidEnum.Paid, YesNoEnum.No, YesNoEnum.No, DailyOrHourlyEnum.DailyHourly, "[]");
            var saved = BaseDAO.Get<AbsenceTypeEntity>(type.AbsenceTypeId);
            Assert.Equal(new[] { code + "X", "Mazeret izni", "No" }, new[] { saved.Code, saved.Name, saved.Mandatory.ToString() });
        }

        [Fact]
        public void Editing_an_absence_type_another_user_deleted_shows_the_error_of_the_save()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var type = SaveAbsenceType("D" + Stamp());
            type.AbsenceTypeId = int.MaxValue; // its row is gone

            var edit = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/Edit");
            Assert.IsAssignableFrom<ViewResult>(edit.Edit(type, new System.Collections.ArrayList()));
            // NHibernate's stale row error, not a NullReferenceException of the catch
            Assert.Contains("Row was updated or deleted by another transaction", edit.ModelState[""].Errors[0].ErrorMessage);
        }

        [Fact]
        public void An_absence_parameter_is_listed_and_takes_values_whose_ranges_do_not_overlap()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            using (var persister = new NPersister())
            {
                if (!BaseDAO.GetByExpression<AbsenceViewTypeEntity>(v => v.Code == "1", 0).Any())
                    persister.Save(new AbsenceViewTypeEntity { Code = "1", Name = "Yasal" });
                // the absence calculation of the program's settings: legal leave only
                if (BaseDAO.Get<Dorlevel.HR.Entity.Common.Application.SettingsEntity>("AbsenteeCalcType") == null)
                    persister.Save(new Dorlevel.HR.Entity.Common.Application.SettingsEntity { Name = "AbsenteeCalcType", Value = ((int)AbsenteeCalcTypeEnum.Legal).ToString() });
                persister.Commit();
            }
            var type = SaveAbsenceType("P" + Stamp(), YesNoEnum.No);
            Assert.IsAssignableFrom<JavaScriptResult>(Screens.Controller(new AbsenceParameterController(), "/Absent/AbsenceParameter/AddMasterDefinition")
                .AddMasterDefinition(new AbsenceDefMasterDTO { AbsenceType = new AbsenceTypeDTO { Code = type.Code }, DefinitionType = DefinitionTypeEnum.All, ShowOnB2E = YesNoEnum.No, CalculationType = "Dorlevel.HR.Calculation.Implementation.Absence.EntityEmploymentDateCalculation", CalculationDate = "Dorlevel.HR.Calculation.Implementation.Absence.CalculationByEntityEmploymentDate" }));

            var list = Screens.Controller(new AbsenceParameterController(), "/Absent/AbsenceParameter/_GetAbsenceParameterList");
            var page = (GridModel)((ViewResult)Screens.AsCurrentRequest(() => list._GetAbsenceParameterList(new GridCommand { Page = 1, PageSize = 1000 }))).Model;
            var master = page.Data.Cast<AbsenceDefMasterDTO>().Single(m => m.AbsenceTypeId == type.AbsenceTypeId);

            var values = Screens.Controller(new AbsenceParameterController(), "/Absent/AbsenceParameter/AddDetailDefinition");
            Assert.IsAssignableFrom<IList<Dorlevel.Framework.Web.Mvc.ControllerNotification>>(((JsonResult)values.AddDetailDefinition("All", 0, 5, 14, UnitTypeEnum.Day, 12, master.AbsenceDefMasterId, 0, 0, WeeklyRestDayEnum.NoRest)).Data);
            values = Screens.Controller(new AbsenceParameterController(), "/Absent/AbsenceParameter/AddDetailDefinition");
            var overlap = (JsonResult)values.AddDetailDefinition("All", 3, 10, 20, UnitTypeEnum.Day, 12, master.AbsenceDefMasterId, 0, 0, WeeklyRestDayEnum.NoRest);
            Assert.Contains(NLanguageResource.Translate(LangAbsence.AbsenceDefValueOverlap), Newtonsoft.Json.JsonConvert.SerializeObject(overlap.Data));

            var detail = BaseDAO.GetByExpression<AbsenceDefDetailEntity>(d => d.AbsenceDefMasterId == master.AbsenceDefMasterId).Single();
            Assert.Equal(new[] { "0-5 14" }, BaseDAO.GetByExpression<AbsenceDefValuesEntity>(v => v.AbsenceDefDetailId == detail.AbsenceDefDetailId).Select(v => v.MinValue + "-" + v.MaxValue + " " + v.DayValue).ToArray());
        }
    }
}
