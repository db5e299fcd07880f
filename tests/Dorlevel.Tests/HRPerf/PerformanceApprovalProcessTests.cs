using System;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRPerf
{
    // The last approval of a performance form goes through the approval engine (PERF_APP): when the approval instance
    // completes, PerformanceApprovalProcess.ProcessAfterCompletion marks the form last-confirmed if it was approved and
    // leaves it as it was if it was rejected. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class PerformanceApprovalProcessTests
    {
        private static PerformanceEmployeeEntity Form(NPersister persister)
        {
            var form = new PerformanceEmployeeEntity { InterimPeriodId = 77, EmployeeCode = (int)(DateTime.Now.Ticks % 1000000), Confirmation = PerfConfirmationEnum.ConfirmedbySupervisor, Status = FormStatusEnum.Active };
            persister.Save(form);
            return form;
        }

        [Fact]
        public void An_approved_last_approval_marks_the_form_last_confirmed_a_rejected_one_does_not()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            PerformanceEmployeeEntity approved, rejected;
            using (var persister = new NPersister())
            {
                approved = Form(persister);
                rejected = Form(persister);
                persister.Commit();
            }

            using (var process = new PerformanceApprovalProcess())
            {
                process.ProcessAfterCompletion(new ApprovalInsMasterDTO { Id = 1, Status = ApprovalStatusEnum.Approved }, approved.InterimPeriodEmployeeId);
                process.ProcessAfterCompletion(new ApprovalInsMasterDTO { Id = 2, Status = ApprovalStatusEnum.Rejected }, rejected.InterimPeriodEmployeeId);
            }

            Assert.Equal(PerfConfirmationEnum.LastConfirmation, BaseDAO.Get<PerformanceEmployeeEntity>(approved.InterimPeriodEmployeeId).Confirmation);
            Assert.Equal(PerfConfirmationEnum.ConfirmedbySupervisor, BaseDAO.Get<PerformanceEmployeeEntity>(rejected.InterimPeriodEmployeeId).Confirmation);
        }
    }
}
