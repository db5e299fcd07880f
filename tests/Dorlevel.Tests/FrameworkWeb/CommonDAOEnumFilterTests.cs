using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // The HR grids page their rows with CommonDAO.GetEntitiesByFilterAlias: a grid filters and sorts an enum column by the
    // enum's number (the grid's enum list gives each member's number); the entity's [EnumFilterDescriptor] names the
    // stored field, so the filter and the sort run on that field with the number as its value (a leave's request
    // confirmation: 'K' accepted, 'I' rejected). On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class CommonDAOEnumFilterTests
    {
        [Fact]
        public void A_grid_filters_and_sorts_an_enum_column_on_its_stored_field()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int employeeId = new Random().Next(800000, 900000);
            using (var persister = new NPersister())
            {
                foreach (char confirmation in new[] { 'I', 'K' })
                    persister.Save(new AbsenteeEntity
                    {
                        EmployeeId = employeeId,
                        AbsenteeBeginDate = DateTime.Today,
                        BackToWorkDate = DateTime.Today.AddDays(1),
                        AbsenteeReason = confirmation.ToString(),
                        InternalRequestSupervisorConfirmation = confirmation,
                        InternalRealisationState = 'B',
                        InternalRealisationSupervisorConfirmation = 'B'
                    });
                persister.Commit();
            }

            // the grid's request (the column attributes are looked up per request)
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Employee/EmployeeAbsentee/_Grid", ""), new HttpResponse(TextWriter.Null));
            try
            {
                var accepted = CommonDAO.GetEntitiesByFilterAlias<AbsenteeEntity>(new List<IFilterDescriptor>
                {
                    new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, employeeId),
                    new FilterDescriptor("RequestSupervisorConfirmation", FilterOperator.IsEqualTo, (int)ConfirmationEnum.Accepted)
                });
                Assert.Equal(new[] { "K" }, accepted.PageOfResults.Select(a => a.AbsenteeReason));

                var byConfirmation = CommonDAO.GetEntitiesByFilterAlias<AbsenteeEntity>(new List<IFilterDescriptor>
                {
                    new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, employeeId)
                }, 1, 10, new List<SortDescriptor> { new SortDescriptor { Member = "RequestSupervisorConfirmation", SortDirection = System.ComponentModel.ListSortDirection.Descending } });
                Assert.Equal(new[] { "K", "I" }, byConfirmation.PageOfResults.Select(a => a.AbsenteeReason));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
