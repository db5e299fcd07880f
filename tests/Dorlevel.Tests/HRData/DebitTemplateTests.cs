using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Tests.Framework;
using System.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The HR administrator adds a debit (zimmet) template for part of the organisation on 057's DebitTemplate screen: the
    // screen's business, as the site's container gives it (009 DebitTemplateBusiness), saves the template and its
    // organisation item in one transaction and links the item to the template's new code, on the test PostgreSQL that
    // build/test.sh starts. The site's container is one resolver for the test domain: collection "MVC".
    [Collection("MVC")]
    public class DebitTemplateTests
    {
        [Fact]
        public void A_debit_template_is_saved_with_its_organisation_item()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var template = new DebitTemplateDTO
            {
                Name = "Yeni başlayan yazılımcı",
                TemplateDescription = "Dizüstü bilgisayar, telefon, kart",
                BeginDate = new DateTime(2026, 1, 1),
                DebitTemplateOrgItem = new DebitTemplateOrgItemDTO
                {
                    MainRegion = new MainRegionDTO(), SubRegion = new SubRegionDTO(), OrgSection = new OrgSectionDTO(),
                    OrgDepartment = new OrgDepartmentDTO { Code = "BT" }, OrgUnit = new OrgUnitDTO { Code = "YAZILIM" }, Position = new PositionDTO()
                }
            };

            var previous = DependencyResolver.Current;
            int code;
            try
            {
                IocBootstrapper.Configure();
                code = DependencyResolver.Current.GetService<IDebitTemplateBusiness>().CreateAndGetId(template);
            }
            finally
            {
                DependencyResolver.SetResolver(previous);
            }

            Assert.NotEqual(0, code);
            Assert.Equal("Yeni başlayan yazılımcı", BaseDAO.Get<DebitTemplateEntity>(code).Name);
            var item = BaseDAO.GetByExpression<DebitTemplateOrgItemEntity>(i => i.DebitTemplateId == code).Single();
            Assert.Equal("YAZILIM", item.UnitCode);
        }

        // The template's materials on its edit screen (057 DebitTemplateController.CreateTemplateItems): the user takes the tick off
        // every material and saves; the form posts no material at all, and the template is left with none.
        [Fact]
        public void A_debit_template_saved_with_no_material_ticked_keeps_none()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var previous = DependencyResolver.Current;
            try
            {
                IocBootstrapper.Configure();
                var templates = DependencyResolver.Current.GetService<IDebitTemplateBusiness>();
                int code = templates.CreateAndGetId(new DebitTemplateDTO
                {
                    Name = "Stajyer",
                    BeginDate = new DateTime(2026, 1, 1),
                    DebitTemplateOrgItem = new DebitTemplateOrgItemDTO
                    {
                        MainRegion = new MainRegionDTO(), SubRegion = new SubRegionDTO(), OrgSection = new OrgSectionDTO(),
                        OrgDepartment = new OrgDepartmentDTO(), OrgUnit = new OrgUnitDTO(), Position = new PositionDTO()
                    }
                });
                var controller = new Dorlevel.HR.Common.Controllers.DebitTemplateController(templates, DependencyResolver.Current.GetService<IDebitMaterialBusiness>());
                controller.CreateTemplateItems(new[] { 7 }, code);

                controller.CreateTemplateItems(null, code);

                Assert.Empty(templates.GetTemplateItems(code));
            }
            finally
            {
                DependencyResolver.SetResolver(previous);
            }
        }
    }
}
