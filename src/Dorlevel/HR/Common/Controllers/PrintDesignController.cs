#region Using Directives

using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Enums;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    public class PrintDesignController : NHrController
    {
        public ActionResult PrintDesignLookUp()
        {
            return this.View();
        }

        #region Lookup

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPrintDesignLookUp(String keyword, VoucherTypeEnum type, GridCommand command)
        {
            // Designs are selected by keyword and voucher type.
            var result = DesignBusiness.GetDesignByVoucher(keyword, type);
            // Data is bound to the grid named PrintDesignGridLookUp, which must match the lookup
            // view's grid.
            return this.GridViewModel(new NGridData<DesignDTO>("PrintDesignGridLookUp", result));
        }

        #endregion Lookup
    }
}
