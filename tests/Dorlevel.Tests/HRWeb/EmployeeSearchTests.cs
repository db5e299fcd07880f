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
    // without "passive" and "not working" it lists the active employees that match the keyword, by name; on the test
    // PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class EmployeeSearchTests
    {
        [Fact]
        public void The_search_lists_the_active_employees_that_match_by_name()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int id = (int)(DateTime.Now.Ticks % 10000000) * 10 + 100000000;
            string code = "ARA" + id;
            // the search rows read the employees (EMPLOYEE with identity, communication, open position and company); no table
            // of the code keeps a company's status, so every company counts as active
            var zeynep = new EmployeeEntity { EmployeeCode = code + "1", Name = "Zeynep", Surname = "Kaya", Active = YesNoEnum.Yes, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            var ali = new EmployeeEntity { EmployeeCode = code + "2", Name = "Ali", Surname = "Kaya", Active = YesNoEnum.No, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            var deniz = new EmployeeEntity { EmployeeCode = "BASKA" + id, Name = "Deniz", Surname = "Kaya", Active = YesNoEnum.Yes, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            using (var persister = new NPersister())
            {
                persister.Save(zeynep);
                persister.Save(ali);
                persister.Save(deniz);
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
            Assert.Equal(new[] { "Zeynep:" + zeynep.EmployeeId }, page.PageOfResults.Select(e => e.Name + ":" + e.Id));
        }
    }
}
