using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The employee search of the Employee module (034 Employee HomeController.Search through 046 EmployeeDAO.EmployeeSearch):
    // without "passive" and "not working" it lists the active employees (or those without a state) of active and passive
    // companies that match the keyword, by name; on the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class EmployeeSearchTests
    {
        [Fact]
        public void The_search_lists_the_active_employees_of_open_companies_that_match_by_name()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int id = (int)(DateTime.Now.Ticks % 10000000) * 10 + 100000000;
            string code = "ARA" + id;
            using (var persister = new NPersister())
            {
                persister.Save(new EmployeeSearchEntity { EmployeeId = id + 1, EmployeeCode = code + "1", Name = "Zeynep", Surname = "Kaya", Active = YesNoEnum.Yes, EmployeeActive = YesNoEnum.Yes, EntityActive = CompanyStatusTypeEnum.Active });
                persister.Save(new EmployeeSearchEntity { EmployeeId = id + 2, EmployeeCode = code + "2", Name = "Ali", Surname = "Kaya", Active = YesNoEnum.No, EmployeeActive = YesNoEnum.Yes, EntityActive = CompanyStatusTypeEnum.Active });
                persister.Save(new EmployeeSearchEntity { EmployeeId = id + 3, EmployeeCode = code + "3", Name = "Burak", Surname = "Kaya", Active = YesNoEnum.Yes, EmployeeActive = YesNoEnum.Yes, EntityActive = CompanyStatusTypeEnum.Closed });
                persister.Save(new EmployeeSearchEntity { EmployeeId = id + 4, EmployeeCode = code + "4", Name = "Cem", Surname = "Kaya", EntityActive = CompanyStatusTypeEnum.Passive });
                persister.Save(new EmployeeSearchEntity { EmployeeId = id + 5, EmployeeCode = "BASKA" + id, Name = "Deniz", Surname = "Kaya", Active = YesNoEnum.Yes, EmployeeActive = YesNoEnum.Yes, EntityActive = CompanyStatusTypeEnum.Active });
                persister.Commit();
            }

            // the search request (the sort of the search keeps what it reads of the entity in the request's items)
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Employee/Home/Search", "keyword=" + code), new HttpResponse(TextWriter.Null));
            ViewResult result;
            try
            {
                result = (ViewResult)new Dorlevel.HR.Employee.Controllers.HomeController().Search(code, false, false, new SearchCommand());
            }
            finally
            {
                HttpContext.Current = null;
            }

            var page = (PageOf<EmployeeSearchEntity>)result.Model;
            Assert.Equal(new[] { "Cem:" + (id + 4), "Zeynep:" + (id + 1) }, page.PageOfResults.Select(e => e.Name + ":" + e.Id));
        }
    }
}
