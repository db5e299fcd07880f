using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Tests.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.V2730
{
    // Employee module jobs tried again behind the gate after main took the other modules' work: the photo shown in the
    // employee list, a debit item of a material with a feature, the suggestions rewarded by a prize (test PostgreSQL of
    // build/test.sh; without it they do not run).
    [Collection("PostgreSQL")]
    public class EmployeeRecordJobTests
    {
        private class PostedFile : HttpPostedFileBase
        {
            private readonly Stream stream;
            public PostedFile(Stream stream) { this.stream = stream; }
            public override Stream InputStream { get { return stream; } }
        }

        private static int NewEmployee(string name)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "T-" + name, Name = name, Surname = "Deneme", Active = YesNoEnum.Yes, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
                persister.Save(employee);
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        [Fact]
        public void An_uploaded_photo_is_the_one_the_employee_list_shows()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int id = NewEmployee("Foto");
            var image = new MemoryStream();
            using (var bitmap = new Bitmap(40, 50))
                bitmap.Save(image, ImageFormat.Png);
            image.Position = 0;

            EmployeeScreens.Controller(new HomeController(), "/Employee/Home/UploadAnImage").UploadAnImage(new PostedFile(image), id);

            var shown = Assert.IsType<FileContentResult>(EmployeeScreens.Controller(new EmployeeListController(), "/Employee/EmployeeList/ShowPhoto").ShowPhoto(id));
            using (var persister = new NPersister())
                Assert.Equal(persister.Get<EmployeeAllEntity>(id).Photo, shown.FileContents);
            Assert.NotEmpty(shown.FileContents);
        }

        [Fact]
        public void A_debit_item_of_a_material_with_a_feature_keeps_the_features_value()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int formCode, valueCode;
            using (var persister = new NPersister())
            {
                var form = new DebitFormEntity { ReceiverEmployeeCode = NewEmployee("Zimmet"), FormTitle = "Telefon", Status = 1 };
                persister.Save(form);
                var feature = new DebitFeatureEntity { Name = "Renk" };
                persister.Save(feature);
                var material = new DebitMaterialEntity { Name = "Telefon", CodeValue = "TEL", EntityId = 1, NoAutoEntityId = true };
                persister.Save(material);
                var value = new DebitMaterialValueEntity { DebitMaterialCode = material.Code, DebitFeatureCode = feature.Code, IsPrimary = true };
                persister.Save(value);
                persister.Commit();
                formCode = form.Code;
                valueCode = value.Code;
                var item = new DebitFormItemDTO { DebitFormCode = formCode, Name = "Telefon", Quantity = 1, BeginDate = DateTime.Today, DebitMaterialInstance = new DebitMaterialInstanceDTO { Material = new DebitMaterialDTO { Code = material.Code } } };
                var controller = EmployeeScreens.Controller(new DebitFormItemsController(), "/Employee/DebitFormItems/AddItem");
                controller.ModelState.Add("DebitMaterialInstanceCode", new ModelState());

                var result = controller.AddItem(item, new FormCollection { { "DebitMaterialInstanceValue " + valueCode, "Siyah" } });

                Assert.Contains("EditForm", Assert.IsAssignableFrom<RedirectResult>(result).Url);
            }
            using (var persister = new NPersister())
            {
                var saved = persister.QueryOver<DebitFormItemEntity>().Where(i => i.DebitFormCode == formCode).List().Single();
                var featureValue = persister.QueryOver<DebitMaterialInstanceValueEntity>().Where(v => v.InstanceCode == saved.DebitMaterialInstanceCode).List().Single();
                Assert.Equal("Siyah", featureValue.Name);
            }
        }

        [Fact]
        public void A_suggestion_added_to_a_prize_is_listed_with_it_and_shown()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var suggestion = new SuggestionEntity { EmployeeCode = NewEmployee("Oneri"), Name = "Yemekhane", Suggestion = "Menü haftalık duyurulsun" };
            using (var persister = new NPersister())
            {
                persister.Save(suggestion);
                persister.Commit();
            }
            int prizeId = (int)(DateTime.Now.Ticks % 1000000);
            var controller = EmployeeScreens.Controller(new EmployeePrizePunishmentController(), "/Employee/EmployeePrizePunishment/AddSuggestion");

            controller.AddSuggestion(new SuggestionPrizeDTO { Suggestion = new SuggestionDTO { Code = suggestion.Code } }, prizeId, new FormCollection());

            // the grid action reads its enum filters' type data from the current request
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Employee/", ""), new HttpResponse(TextWriter.Null));
            var rows = EmployeeScreens.Rows<SuggestionDTO>(controller._GetRelatedSuggestions(prizeId, EmployeeScreens.Page()));
            HttpContext.Current = null;
            Assert.Equal(suggestion.Code, rows.Single().Code);
            var shown = Assert.IsType<ViewResult>(controller.SuggestionDetail(suggestion.Code));
            Assert.Equal("Menü haftalık duyurulsun", ((SuggestionDTO)shown.Model).Suggestion);
        }
    }
}
