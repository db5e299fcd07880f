using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // Employee data migration (034 MigraterController.MigraterSetAsActive, 046 MigraterDAO): in each group of the payroll's records of
    // one person (BORDRO_OZLUK_AKTARIM) the active record (named query FindActiveEmployee) stays active and the others become passive;
    // done once for a company, a second time is refused; on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class MigraterTests
    {
        [Fact]
        public void Setting_the_groups_active_keeps_one_record_of_a_person_active_once()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());
            LogonDetail.Current.CompanyId = (int)(DateTime.Now.Ticks % 100000) + 500000;
            int group = LogonDetail.Current.CompanyId;
            int active = EmployeeRecordTests.NewEmployee("Kayıt1", YesNoEnum.Yes, "", "");
            int other = EmployeeRecordTests.NewEmployee("Kayıt2", YesNoEnum.Yes, "", "");
            using (var persister = new NPersister())
            {
                persister.Save(new PayslipToHrMigraterEntity { EmployeeId = active, GroupId = group });
                persister.Save(new PayslipToHrMigraterEntity { EmployeeId = other, GroupId = group });
                persister.Commit();
            }

            Assert.IsType<JavaScriptResult>(new MigraterController().MigraterSetAsActive(new PaySlipAsActiveEntity { EntityId = group }));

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
    }
}
