using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The employee's check list (personnel file): deleting a row that carries a debit (zimmet) form deletes the form
    // and its items too when the user asks for it, and leaves them otherwise; on the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class EmployeeCheckListControllerTests
    {
        private static EmployeeCheckListEntity SaveRowWithDebitForm(out DebitFormEntity form, out DebitFormItemEntity item)
        {
            using (var persister = new NPersister())
            {
                form = new DebitFormEntity { ReceiverEmployeeCode = 42, FormTitle = "Yeni başlayan yazılımcı", Status = 1 };
                persister.Save(form);
                item = new DebitFormItemEntity { Name = "Dizüstü bilgisayar", DebitFormCode = form.Code, Quantity = 1 };
                persister.Save(item);
                var row = new EmployeeCheckListEntity { EmployeeId = 42, ItemCode = 3, DebitFormCode = form.Code };
                persister.Save(row);
                persister.Commit();
                return row;
            }
        }

        private static IList<ControllerNotification> Delete(string parameters)
        {
            var result = new EmployeeCheckListController().Delete(parameters);
            return (IList<ControllerNotification>)result.Data;
        }

        [Fact]
        public void Deleting_a_row_with_its_debit_form_deletes_the_form_and_its_items()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            DebitFormEntity form;
            DebitFormItemEntity item;
            var row = SaveRowWithDebitForm(out form, out item);

            var notifications = Delete("{\"Id\":" + row.Id + ",\"deleteDebtForm\":\"True\"}");

            Assert.Equal(ControllerNotificationType.Success, Assert.Single(notifications).Type);
            using (var persister = new NPersister())
            {
                Assert.Null(persister.Get<EmployeeCheckListEntity>(row.Id));
                Assert.Null(persister.Get<DebitFormEntity>(form.Code));
                Assert.Null(persister.Get<DebitFormItemEntity>(item.Code));
            }
        }

        [Fact]
        public void Deleting_a_row_alone_keeps_its_debit_form()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            DebitFormEntity form;
            DebitFormItemEntity item;
            var row = SaveRowWithDebitForm(out form, out item);

            Delete("{\"Id\":" + row.Id + ",\"deleteDebtForm\":\"False\"}");

            using (var persister = new NPersister())
            {
                Assert.Null(persister.Get<EmployeeCheckListEntity>(row.Id));
                Assert.NotNull(persister.Get<DebitFormEntity>(form.Code));
                Assert.NotNull(persister.Get<DebitFormItemEntity>(item.Code));
            }
        }

        [Fact]
        public void A_row_that_is_not_there_answers_with_the_error_notification()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var notifications = Delete("{\"Id\":-7,\"deleteDebtForm\":\"True\"}");

            Assert.Contains(notifications, n => n.Type == ControllerNotificationType.Error && n.Message == "Silme İşlemi yapılamadı");
        }
    }
}
