using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // A print design of the employee form is saved on 032's printing screen (SaveDesign), found by its code with its voucher
    // type's number, changed, and deleted (DeleteDesign).
    [Collection("PostgreSQL")]
    public class PrintDesignScreenTests
    {
        [Fact]
        public void A_design_is_saved_with_its_voucher_type_changed_and_deleted()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("EmployeeForm 4 Özlük formu (yeni)|deleted", ScreenRequest.Run((PrintDesignRequest site) => site.SaveChangeDelete()));
        }
    }

    public class PrintDesignRequest : ScreenRequest
    {
        public string SaveChangeDelete()
        {
            SignOn();
            // the data layer in use (the model binder's entity proxy reads its mappings), as in the site after its first page
            DesignDAO.GetById(0);
            Execute(new PrintingController(), "SaveDesign", "POST", "Entity.Code=0&Entity.Name=" + Uri.EscapeDataString("Özlük formu") + "&Entity.VoucherType=EmployeeForm&Entity.XmlData=" + Uri.EscapeDataString("PGRlc2lnbi8+"));
            var saved = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Design.DesignEntity>(d => d.Name == "Özlük formu");
            int code = saved[saved.Count - 1].Code;
            Execute(new PrintingController(), "SaveDesign", "POST", "Entity.Code=" + code + "&Entity.Name=" + Uri.EscapeDataString("Özlük formu (yeni)") + "&Entity.VoucherType=EmployeeForm&Entity.XmlData=" + Uri.EscapeDataString("PGRlc2lnbi8+"));
            var design = DesignDAO.GetById(code);
            string found = design.VoucherType + " " + design.VoucherTypeId + " " + design.Name;
            Execute(new PrintingController(), "DeleteDesign", "POST", "designId=" + code);
            return found + "|" + (DesignDAO.GetById(code) == null ? "deleted" : "kept");
        }
    }
}
