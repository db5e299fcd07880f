using System;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The tracking of a debit material (057 DebitMaterialTrackingController, 009 DebitForm.GetTrackingList): the employees holding items of
    // the material, each with the values its item holds (a serial number); a value looked for leaves only the item holding it.
    [Collection("PostgreSQL")]
    public class DebitTrackingTests
    {
        [Fact]
        public void The_holder_of_an_item_is_found_by_the_items_value()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string stamp = (DateTime.Now.Ticks % 10000000).ToString();
            int material, feature;
            using (var p = new NPersister())
            {
                var serial = new DebitFeatureEntity { Name = "Seri No", ValueType = 1 };
                p.Save(serial);
                var laptop = new DebitMaterialEntity { Name = "Dizüstü", CodeValue = "T" + stamp };
                p.Save(laptop);
                p.Save(new DebitMaterialValueEntity { DebitMaterialCode = laptop.Code, DebitFeatureCode = serial.Code });
                foreach (var holder in new[] { "A", "B" })
                {
                    var employee = new EmployeeEntity { EmployeeCode = holder + stamp, Name = holder == "A" ? "Ayşe" : "Bora", Surname = "Zimmet", InternalInsuranceState = '1' };
                    p.Save(employee);
                    var item = new DebitMaterialInstanceEntity { MaterialCode = laptop.Code, UniqueKey = holder + stamp };
                    p.Save(item);
                    p.Save(new DebitMaterialInstanceValueEntity { InstanceCode = item.Code, DebitFeatureCode = serial.Code, Name = "SN-" + holder + stamp });
                    var form = new DebitFormEntity { ReceiverEmployeeCode = employee.EmployeeId, FormTitle = "Zimmet" };
                    p.Save(form);
                    p.Save(new DebitFormItemEntity { DebitFormCode = form.Code, DebitMaterialInstanceCode = item.Code, Name = "Dizüstü", Quantity = 1 });
                }
                p.Commit();
                material = laptop.Code;
                feature = serial.Code;
            }

            var all = new DebitForm().GetTrackingList(null, 1, 10, null, new DebitFeatureValueDTO[0].ToList(), material);
            Assert.Equal(new[] { "A" + stamp, "B" + stamp }, all.PageOfResults.Select(i => i.EmployeeDto.EmployeeCode).OrderBy(c => c));
            Assert.Contains("Seri No: SN-B" + stamp, all.PageOfResults.Single(i => i.EmployeeDto.EmployeeCode == "B" + stamp).ItemDto.featuresString);

            var found = new DebitForm().GetTrackingList(null, 1, 10, null,
                new[] { new DebitFeatureValueDTO { FeatureCode = feature, Name = "SN-B" + stamp } }.ToList(), material);
            Assert.Equal("B" + stamp, found.PageOfResults.Single().EmployeeDto.EmployeeCode);
        }

        [Fact]
        public void A_page_of_the_list_holds_only_its_holders_and_the_total_counts_them_all()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string stamp = (DateTime.Now.Ticks % 10000000).ToString();
            int material;
            using (var p = new NPersister())
            {
                var serial = new DebitFeatureEntity { Name = "Seri No", ValueType = 1 };
                p.Save(serial);
                var tablet = new DebitMaterialEntity { Name = "Tablet", CodeValue = "P" + stamp };
                p.Save(tablet);
                p.Save(new DebitMaterialValueEntity { DebitMaterialCode = tablet.Code, DebitFeatureCode = serial.Code });
                foreach (var holder in new[] { "C", "D", "E" })
                {
                    var employee = new EmployeeEntity { EmployeeCode = holder + stamp, Name = "Cem", Surname = "Zimmet", InternalInsuranceState = '1' };
                    p.Save(employee);
                    var item = new DebitMaterialInstanceEntity { MaterialCode = tablet.Code, UniqueKey = holder + stamp };
                    p.Save(item);
                    p.Save(new DebitMaterialInstanceValueEntity { InstanceCode = item.Code, DebitFeatureCode = serial.Code, Name = "SN-" + holder + stamp });
                    var form = new DebitFormEntity { ReceiverEmployeeCode = employee.EmployeeId, FormTitle = "Zimmet" };
                    p.Save(form);
                    p.Save(new DebitFormItemEntity { DebitFormCode = form.Code, DebitMaterialInstanceCode = item.Code, Name = "Tablet", Quantity = 1 });
                }
                p.Commit();
                material = tablet.Code;
            }

            var second = new DebitForm().GetTrackingList(null, 2, 2, null, new DebitFeatureValueDTO[0].ToList(), material);
            Assert.Equal(3, second.Total);
            Assert.Single(second.PageOfResults);
        }
    }
}
