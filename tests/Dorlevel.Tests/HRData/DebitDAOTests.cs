using System;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The HR administrator defines a debit (zimmet) template for part of the organisation: DebitDAO saves the
    // template and its organisation item in one unit of work and links the item to the template's new code,
    // on the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class DebitDAOTests
    {
        [Fact]
        public void A_debit_template_is_saved_with_its_organisation_item()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var template = new DebitTemplateEntity
            {
                Name = "Yeni başlayan yazılımcı",
                TemplateDescription = "Dizüstü bilgisayar, telefon, kart",
                BeginDate = new DateTime(2026, 1, 1)
            };
            var orgItem = new DebitTemplateOrgItemEntity { DepartmentCode = "BT", UnitCode = "YAZILIM" };

            DebitDAO.SaveTemplateWithOrgItem(template, orgItem);

            Assert.NotEqual(0, template.Code);
            Assert.Equal(template.Code, orgItem.DebitTemplateId);

            using (var persister = new NPersister())
            {
                var loaded = persister.Get<DebitTemplateEntity>(template.Code);
                Assert.Equal("Yeni başlayan yazılımcı", loaded.Name);

                var loadedItem = persister.Get<DebitTemplateOrgItemEntity>(orgItem.Id);
                Assert.Equal(template.Code, loadedItem.DebitTemplateId);
                Assert.Equal("YAZILIM", loadedItem.UnitCode);
            }
        }
    }
}
