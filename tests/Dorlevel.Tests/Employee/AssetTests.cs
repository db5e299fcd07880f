using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // Company assets issued to an employee: a new debit form (034 DebitFormController.NewForm_Create) is listed among the
    // employee's debits (EmployeeDebitController._GetEmployeesDebits); an item is not taken back without its end date
    // (DebitFormItemsController.TakeBackItem); on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class AssetTests
    {
        [Fact]
        public void A_new_debit_form_is_listed_among_the_employees_debits()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 3000;
            var controller = EmployeeScreens.Controller(new DebitFormController(), "/Employee/DebitForm/NewForm_Create");

            var result = controller.NewForm_Create(new DebitNewFormDTO { FormTitle = "Yeni başlayan yazılımcı", DelivererEmployeeCode = 7 }, employeeId);

            Assert.Contains("EditForm", Assert.IsType<RedirectResult>(result).Url);
            var form = Assert.Single(EmployeeScreens.Rows<DebitFormDTO>(new EmployeeDebitController()._GetEmployeesDebits(employeeId, EmployeeScreens.Page())));
            Assert.Equal("Yeni başlayan yazılımcı", form.FormTitle);
        }

        [Fact]
        public void An_item_is_not_taken_back_without_its_end_date()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            DebitFormItemEntity item;
            using (var persister = new NPersister())
            {
                var form = new DebitFormEntity { ReceiverEmployeeCode = 42, FormTitle = "Saha", Status = 1 };
                persister.Save(form);
                item = new DebitFormItemEntity { Name = "Telefon", DebitFormCode = form.Code, Quantity = 1 };
                persister.Save(item);
                persister.Commit();
            }
            var controller = EmployeeScreens.Controller(new DebitFormItemsController(), "/Employee/DebitFormItems/TakeBackItem");

            Assert.IsType<ViewResult>(controller.TakeBackItem(new DebitFormItemDTO { Code = item.Code }, item.Code));

            Assert.Equal("Geri alım tarihi boş geçilemez.", controller.ModelState["EndDate"].Errors.Single().ErrorMessage);
            using (var persister = new NPersister())
                Assert.Null(persister.Get<DebitFormItemEntity>(item.Code).EndDate);
        }
    }
}
