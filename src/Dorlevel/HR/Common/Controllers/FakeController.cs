using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Catalogs.Virtuals;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Contracts;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Messages;
using Dorlevel.HR.Resource;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using UIBoilerplate.DataTables;

namespace Dorlevel.HR.Common.Controllers
{
    public class FakeModel
    {
        [HRDisplayName(LangEmployee._10083)]
        [NRequired]
        [HRCustomStringLength(35, 17)]
        public string SomeSmallString { get; set; }

        [HRDisplayName(LangEmployee._11498)]
        [NStringLength(15)]
        public string SomeString { get; set; }

        [HRDisplayName(LangEmployee._11112)]
        public bool SomeBool { get; set; }

        [NLookup("_EducationDefinition")]
        [HRDisplayName(LangEmployee._10077)]
        public string SomeLongString { get; set; }

        [HRDisplayName(LangEmployee._10054)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }

        [HRDisplayName(LangEmployee._10411)]
        public int SomeInt { get; set; }
        public double SomeDouble { get; set; }
        public FakeEnum SomeEnum { get; set; }
        public DateTime SomeDate { get; set; }
        public Guid SomeGuid { get; set; }
    }
    public class FakeEntity
    {
        private static IEnumerable<FakeEntity> SampleData;

        public int Id { get; set; }
        public string Name { get; set; }
        public FakeEntity()
        {

        }
        public FakeEntity(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
        /// <summary>
        /// Built on the first call and cached in a static field. Later calls return the same 53
        /// rows, so paging and search stay consistent across requests.
        /// </summary>
        public static IEnumerable<FakeEntity> GetSampleData()
        {
            if (SampleData == null)
            {
                List<FakeEntity> data = new List<FakeEntity>(53);
                var random = new Random();
                // Ids run from 1 to 53. Next(65, 91) excludes 91, so each name is four characters
                // from 'A' to 'Z'.
                for (int i = 0; i < 53; i++)
                {
                    int rnd1 = random.Next(65, 91);
                    int rnd2 = random.Next(65, 91);
                    int rnd3 = random.Next(65, 91);
                    int rnd4 = random.Next(65, 91);
                    FakeEntity entity = new FakeEntity(i + 1, new String(new char[] { (char)rnd1, (char)rnd2, (char)rnd3, (char)rnd4 }));
                    data.Add(entity);
                }
                SampleData = data;
            }
            return SampleData;
        }
    }
    public class FakeController : NHrController
    {
        /// <summary>
        /// Each character is drawn independently from the 36 listed characters. A length of 0 gives
        /// an empty string.
        /// </summary>
        public static string RandomString(int length)
        {

            Random random = new Random();
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }
        [HttpGet]
        public ActionResult Fake()
        {

            // The values ignore the model's length attributes. For example, SomeString gets 20
            // characters against its NStringLength(15).
            var fakeModel = new FakeModel()
            {
                SomeSmallString=RandomString(5),            
                SomeString = RandomString(20),
                SomeLongString = RandomString(100),
                SomeBool = new Random().Next() % 2 == 0,
                SomeDouble = new Random().NextDouble(),
                SomeDate = DateTime.Today.AddDays(new Random().Next(1000)),
                SomeInt = new Random().Next(),
                SomeEnum = (FakeEnum)new Random().Next(0, 6),
                SomeGuid = Guid.NewGuid(),
                Country = BaseDAO.GetFirst<CountriesEntity>()

            };

            return View(fakeModel);
        }

        public ActionResult Validator()
        {
            var fakeDTO = new FakeDTO();
            return View(fakeDTO);
        }
        [HttpPost]
        public ActionResult Validator(FakeDTO model)
        {
            var isValid = this.ModelState.IsValid;
            return View(model);
        }

        [HttpPost]
        public ActionResult PageData(IDataTablesRequest request)
        {
            var all = FakeEntity.GetSampleData();
            // Contains is case-sensitive, and the names are all uppercase, so lowercase input
            // matches nothing. An empty search value matches every row. This query is deferred, so
            // it is re-run for the count and again for the page.
            var searched = all.Where(_item => _item.Name.Contains(request.Search.Value));
            var paged = searched
                .Skip(request.Start)
                .Take(request.Length);
            // The total count comes from all rows and the filtered count from the searched rows,
            // as DataTables expects.
            var response = DataTablesResponse.Create(request,
                all.Count(),
                searched.Count(),
                paged);
            return new DataTablesJsonResult(response, JsonRequestBehavior.AllowGet);
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Fake(FakeModel model)
        {
            return View(model);
        }
    }
}
