using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Entity.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // A signed-on user's notifications (057 NotificationController): the bell counts the unread ones of the user's employee, and
    // marking some as read (the ids the page sends, "_" the empty one) takes them off the count. On the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class NotificationTests
    {
        [Fact]
        public void Notifications_marked_as_read_leave_the_unread_count()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            int employeeId = (int)(DateTime.Now.Ticks % 1000000) + 4000000;
            LogonDetail.Current.UserInfo = new HRUserPEntity { EmployeeId = employeeId };

            var first = new NotificationEntity { EmployeeId = employeeId, Message = "İzin talebiniz onaylandı", CreateDate = DateTime.Now };
            var second = new NotificationEntity { EmployeeId = employeeId, Message = "Zimmet formunuz hazır", CreateDate = DateTime.Now };
            BaseDAO.Save(first);
            BaseDAO.Save(second);
            BaseDAO.Save(new NotificationEntity { EmployeeId = employeeId + 1, Message = "Başkasının", CreateDate = DateTime.Now });

            var controller = new NotificationController();
            Assert.Equal(2, ((JsonResult)controller.GetUnreadNotificationCount()).Data);

            controller.SetAsReadNotifications(first.NotificationId + ",_");

            Assert.Equal(1, ((JsonResult)controller.GetUnreadNotificationCount()).Data);
        }
    }
}
