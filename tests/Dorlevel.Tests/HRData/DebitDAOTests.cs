using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The HR administrator defines a debit (zimmet) template for part of the organisation: 009 DebitTemplate.AddAndGetCode
    // saves the template and its organisation item in one unit of work (DebitDAO) and links the item to the template's
    // new code, on the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class DebitDAOTests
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

            int code = DebitTemplate.AddAndGetCode(template);

            Assert.NotEqual(0, code);
            Assert.Equal("Yeni başlayan yazılımcı", BaseDAO.Get<DebitTemplateEntity>(code).Name);
            var item = BaseDAO.GetByExpression<DebitTemplateOrgItemEntity>(i => i.DebitTemplateId == code).Single();
            Assert.Equal("YAZILIM", item.UnitCode);
        }
    }
}
