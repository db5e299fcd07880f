#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Common;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Integration.Payroll;
using System.ComponentModel;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Utils.Extensions;
#endregion

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Companies are not read from a local table. The lookup goes through the configured payroll
    /// integration.
    /// </summary>
    public class CompanyController : CodeNameBaseController<CompanyEntity>
    {

        #region LookUp islemleri

        /// <summary>
        /// Action lookupu getirir
        /// </summary>
        public virtual ActionResult CompanyLookUp()
        {
            return View();
        }

        /// <summary>
        /// Parametre olarak gönderilen keyworde uygun alanlarý getirir
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetCompanyLookUp(string keyword, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (!command.SortDescriptors.Assigned() || (command.SortDescriptors.Count() <= 0))
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "Name",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }
            
            IPayrollIntegration currentPayrollSystem ;
            PageOf<CompanyEntity> pageOf;
            // The integration is chosen by the configured payroll mode and created anew on each
            // request.
            currentPayrollSystem = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                                            
            // The grid's page number and page size pass straight through, so the integration
            // decides how the keyword matches.
            pageOf = currentPayrollSystem.GetCompany(keyword, command.Page, command.PageSize);
            // The grid data is named "GridLookUp", not LookUpGridName.
            return GridViewModel(new NGridData<CompanyEntity>("GridLookUp", pageOf));
        }

        #endregion

        #region Constructor

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Company);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the decimal digits of both enum values, e.g. 7 and 15 give 715.
            this.MenuItemId = Convert.ToInt32(((int)MenuItem.Def_CorpWork).ToString() + ((int)MenuSubItem.Company).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Company";
        }
      #endregion
    }
}
