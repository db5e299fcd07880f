namespace Dorlevel.HR.Employee.Controllers
{
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Extensions;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.HR.DataAccess.Calendar;
    using Dorlevel.HR.DataAccess.Common;
    using Dorlevel.HR.DataAccess.Employee;
    using Dorlevel.HR.DataAccess.Recruitment;
    using Dorlevel.HR.Employee.Models;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Lib;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Infrastructure.Implementation;
    using Telerik.Web.Mvc.UI;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Resource;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Views;
    using System;
    using Dorlevel.Framework.Core.DataAccess;


    /// <summary>
    /// Personel Controllerı
    /// </summary>
    public partial class EmployeeListController : NHrController
    {
        [HttpPost]
        public string CheckCompanyForSupervisor(string id)
        {
            var message = "a";

            // A blank or whitespace id skips every check and returns the initial value.
            if (!string.IsNullOrWhiteSpace(id))
            {
                // Convert.ToInt32 throws on a non-numeric id, so callers must post a number.
                var employeeCheck = BaseDAO.Get<EmployeeAllEntity>(Convert.ToInt32(id));
                if(SettingsHelper.Instance.UseAuthorizationGroup)
                { 
                    var employee = BaseDAO.Get<EmployeeEntity>(Convert.ToInt32(id));
                    if (!employee.Assigned())
                    {
                        message = "Bu kişi verilen kısıta uygun değildir.";
                    }
                }
                // An unknown employee or one in the caller's company returns early, so an
                // authorization-group warning set above still reaches the caller.
                if (!employeeCheck.Assigned() || employeeCheck.EntityId == LogonDetail.Current.CompanyId)
                    return message;
                
                var groupCompany =
                    BaseDAO.Get<GroupCompanyEntity>(employeeCheck.EntityId.ToString());

               // This overwrites any authorization-group warning, so the other company's name
               // takes precedence.
               message = "Bu kişi başka bir kurumda çalışıyor: " + groupCompany.Name;
            }

            return message;
        }

        /// <summary>
        /// Personelleri verilen anahtar kelimeye tabi görünmelerini sağlayan sorgu filtreleri ekler
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="keyword"></param>
        protected virtual void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword)
        {
            // The keyword is matched as a substring of both Name and Surname.
            filters.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
            filters.Add(new FilterDescriptor("Surname", FilterOperator.Contains, keyword));
        }
        /// <summary>
        /// Fotoğraf gosterimi
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult ShowPhoto(int id)
        {
            var photo = EmployeeDAO.GetPhoto(id);

            // Null or empty photo data falls back to the default image.
            if (photo != null && !photo.IsEmpty())
            {
                return File(photo, "image/jpeg");
            }

            // The fallback image is read from disk on every request.
            var imagePath = System.Web.HttpContext.Current.Server.MapPath("~\\" + "Content\\hrtheme\\images\\") + "no_picture.jpg";


            return File(System.IO.File.ReadAllBytes(imagePath), "image/jpeg");

        }
    }
}
