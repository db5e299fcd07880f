using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // Saving a debit (zimmet) form with its inventory: the form becomes active only when every item's inventory has
    // been entered; otherwise the screen says which material is missing and the form stays as it was.
    // On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class DebitFormControllerTests
    {
        private static DebitFormController Controller()
        {
            return Controller(new DebitFormController());
        }

        private static T Controller<T>(T controller) where T : Controller
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/Employee/DebitForm/EditFormWithInstances", ""), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        private static DebitFormEntity SaveForm(int instanceStatus)
        {
            using (var persister = new NPersister())
            {
                var form = new DebitFormEntity { ReceiverEmployeeCode = 42, DelivererEmployeeCode = 7, FormTitle = "Yeni başlayan yazılımcı", Status = 0 };
                persister.Save(form);
                var material = new DebitMaterialEntity { Name = "Dizüstü bilgisayar" };
                persister.Save(material);
                var instance = new DebitMaterialInstanceEntity { MaterialCode = material.Code, Status = instanceStatus };
                persister.Save(instance);
                persister.Save(new DebitFormItemEntity { Name = "Dizüstü bilgisayar", DebitFormCode = form.Code, DebitMaterialInstanceCode = instance.Code, Quantity = 1 });
                persister.Commit();
                return form;
            }
        }

        private static DebitFormDTO Posted(DebitFormEntity form)
        {
            return new DebitFormDTO { Code = form.Code, ReceiverEmployeeCode = 42, DelivererEmployeeCode = 7, FormTitle = form.FormTitle, Status = 0 };
        }

        private static int? StatusOf(int formCode)
        {
            using (var persister = new NPersister())
                return persister.Get<DebitFormEntity>(formCode).Status;
        }

        [Fact]
        public void A_form_whose_inventory_is_entered_becomes_active()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var form = SaveForm(1);
            var controller = Controller();

            controller.EditFormWithInstances(Posted(form));

            Assert.True(controller.ModelState.IsValid);
            Assert.Equal(1, StatusOf(form.Code));
        }

        [Fact]
        public void A_form_with_a_material_not_yet_entered_stays_inactive_and_names_the_material()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var form = SaveForm(0);
            var controller = Controller();

            var result = controller.EditFormWithInstances(Posted(form));

            Assert.Contains("debitFormCode=" + form.Code, Assert.IsAssignableFrom<RedirectResult>(result).Url);
            Assert.Contains("Dizüstü bilgisayar malzemesinin bilgileri henüz girilmemiştir.", controller.ModelState[""].Errors[0].ErrorMessage);
            Assert.Equal(0, StatusOf(form.Code));
        }

        // an item added to a form not yet saved comes back in the form's item list (DebitFormRefresh)
        [Fact]
        public void An_item_added_to_a_form_not_yet_saved_is_shown_in_its_list()
        {
            var added = Controller(new DebitFormItemsController()).Add(new DebitFormItemDTO { Name = "Fare", Quantity = 1 }, "[{\"Name\":\"Dizüstü bilgisayar\",\"Quantity\":1}]", "{\"FormTitle\":\"Yeni başlayan yazılımcı\"}", 3);

            var query = HttpUtility.ParseQueryString(new Uri("http://localhost" + Assert.IsAssignableFrom<RedirectResult>(added).Url).Query);
            var form = (DebitFormDTO)((ViewResult)Controller().DebitFormRefresh(query["listStr"], query["frm"], int.Parse(query["checkListId"]))).Model;
            Assert.Equal(new[] { "Dizüstü bilgisayar", "Fare" }, form.formItems.Select(i => i.Name).ToArray());
        }
    }
}
