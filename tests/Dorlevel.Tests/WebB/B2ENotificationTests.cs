using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.B2E.Notification;
using Dorlevel.HR.Entity.Enums.B2E.Notification;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // The self-service notification bell: the notices that the HR processes write for an employee (B2E.B2ENotificationBusiness.Save,
    // as the performance and leave processes do) are counted and listed for him by Api.B2E.B2ENotificationBusiness, and opening a
    // tab marks only that tab's unread notices as read. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class B2ENotificationTests
    {
        private static B2ENotificationDTO Notice(int employeeId, NotificationTypeEnum type)
        {
            return new B2ENotificationDTO { NotifierEmployeeId = employeeId, ProcessObjectId = 1, ModuleId = 1, NotificationTypeId = (int)type, SourceTypeId = (int)SourceTypeEnum.Standard };
        }

        [Fact]
        public void Opening_a_tab_marks_only_its_unread_notices_as_read()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            int employeeId = (int)(DateTime.Now.Ticks % 1000000) + 3000000;
            using (var persister = new NPersister())
            {
                var writer = new Dorlevel.HR.Business.B2E.B2ENotificationBusiness();
                writer.Save(Notice(employeeId, NotificationTypeEnum.LeaveRequest));
                writer.Save(Notice(employeeId, NotificationTypeEnum.LeaveRequestApproval));
                writer.Save(Notice(employeeId, NotificationTypeEnum.PerformanceEvaluationAssign));
                writer.Save(Notice(employeeId, NotificationTypeEnum.PerformanceLastApproval));
                writer.Save(Notice(employeeId + 1, NotificationTypeEnum.PerformanceEvaluationAssign));
                persister.Commit();
            }

            var performanceTab = new List<int> { (int)NotificationTypeEnum.PerformanceEvaluationAssign, (int)NotificationTypeEnum.PerformanceLastApproval };
            var business = new Dorlevel.HR.Business.Api.B2E.B2ENotificationBusiness(new B2ENotificationRepository(), null);
            Assert.Equal(4, business.GetUnreadNotificationCount(employeeId));
            Assert.Equal(3, business.GetTopThreeNotificationList(employeeId).Count);

            using (var persister = new NPersister())
            {
                business.MarkAsReadByTab(employeeId, performanceTab);
                persister.Commit();
            }

            Assert.Equal(0, business.GetUnreadNotificationCountByTab(employeeId, performanceTab));
            Assert.Equal(2, business.GetUnreadNotificationCount(employeeId));
            Assert.Equal(1, business.GetUnreadNotificationCount(employeeId + 1));
        }
    }
}
