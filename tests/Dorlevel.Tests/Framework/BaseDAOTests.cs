using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity.Common;
using Xunit;

namespace Dorlevel.Tests.Framework
{
    // BaseDAO's filtered paging (the grids' data): an NCriteria filter, a sort order and a page; a page past the end
    // gives the last page that has rows, and its number comes back in currentPage.
    [Collection("PostgreSQL")]
    public class BaseDAOTests
    {
        [Fact]
        public void FilteredPagePastTheEndFallsBackToTheLastPage()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var random = new Random();
            short marker = (short)random.Next(1000, 30000);
            short firstNo = (short)random.Next(1000, 30000);
            BaseDAO.Save(Enumerable.Range(0, 3).Select(i =>
                new ModuleEntity { ModuleNo = (short)((firstNo + i * 7) % 32000), ModuleName = marker, Programs = new Dictionary<int, ProgramEntity>() }).ToArray());

            var filter = new NCriteria("ModuleName", marker);
            var byNo = new List<NOrder> { new NOrder { MemberName = "ModuleNo", SortDir = NOrderDir.Ascending } };

            int currentPage;
            List<ModuleEntity> firstPage = BaseDAO.GetEntitiesByFilterAlias<ModuleEntity>(filter, out currentPage, 1, 2, byNo);
            Assert.Equal(2, firstPage.Count);
            Assert.True(firstPage[0].ModuleNo < firstPage[1].ModuleNo);

            List<ModuleEntity> pastTheEnd = BaseDAO.GetEntitiesByFilterAlias<ModuleEntity>(filter, out currentPage, 5, 2, byNo);
            Assert.Equal(2, currentPage);
            Assert.Single(pastTheEnd);
            Assert.True(pastTheEnd[0].ModuleNo > firstPage[1].ModuleNo);
        }

        // A filter on the entity's id given as text (an action's id) goes to the query as the id's number.
        [Fact]
        public void FilterOnTheIdGivenAsTextFindsItsRow()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            short moduleNo = (short)new Random().Next(1000, 30000);
            BaseDAO.Save(new[] { new ModuleEntity { ModuleNo = moduleNo, ModuleName = moduleNo, Programs = new Dictionary<int, ProgramEntity>() } });

            int currentPage;
            List<ModuleEntity> found = BaseDAO.GetEntitiesByFilterAlias<ModuleEntity>(new NCriteria("ModuleNo", moduleNo.ToString()), out currentPage, 1, 10, null);

            Assert.Equal(new[] { moduleNo }, found.Select(m => m.ModuleNo));
        }
    }
}
