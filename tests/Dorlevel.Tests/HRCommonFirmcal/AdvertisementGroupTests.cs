using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRCommonFirmcal
{
    // An advertisement group added on its code table's screen (057 AdvertisementGroupController.Add on CodeNameBaseController, which looks
    // for the form's code first) takes the next number as its code, as the Yenibiris job's groups do, and is deleted by that code. On the
    // test PostgreSQL, in an application domain with the site's virtual path (see HRCommon's CodeTableTests).
    [Collection("PostgreSQL")]
    public class AdvertisementGroupTests
    {
        [Fact]
        public void An_advertisement_group_added_on_its_screen_is_numbered_and_deleted_by_its_code()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            var site = SiteDomain.Open<AdvertisementGroupRequests>(SiteDomain.Create("advertisement-groups"));
            Assert.Equal(new[] { true, false }, site.AddAGroupAndDeleteIt());
        }
    }

    public class AdvertisementGroupRequests : MarshalByRefObject
    {
        public bool[] AddAGroupAndDeleteIt()
        {
            NPersisterTests.ConfigureTestDatabase();
            string name = "kariyer" + new Random().Next(1000, 9999);

            new Dorlevel.HR.Common.Controllers.AdvertisementGroupController().Add(new CvAdvertisementGroupEntity { Name = name });
            var group = BaseDAO.GetByExpression<CvAdvertisementGroupEntity>(g => g.Name == name).Single();
            new Dorlevel.HR.Common.Controllers.AdvertisementGroupController().Delete(group.Code, new FormCollection());
            return new[] { int.TryParse(group.Code, out _), BaseDAO.GetByExpression<CvAdvertisementGroupEntity>(g => g.Name == name).Any() };
        }
    }
}
