using System;
using System.IO;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.SearchEngine.Analyze;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The document search (057 SearchController on 009 SearchEngineBusiness, Lucene): the index built again from the documents of the
    // database (IndexingBusiness.RebuildIndex, as the settings page and the site's start do) finds a text document by a word of its content.
    [Collection("PostgreSQL")]
    public class SearchTests
    {
        [Fact]
        public void A_document_of_the_database_is_found_by_a_word_it_holds()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string word = "zimmet" + (DateTime.Now.Ticks % 100000);
            byte[] content = Encoding.UTF8.GetBytes("Dizüstü bilgisayar " + word + " yönergesi");
            using (var p = new NPersister())
            {
                p.Save(new DocumentEntity { WindowsCode = "DEBIT", TableTypeId = 1, FileName = "yonerge.txt", FileType = "txt", Content = content, ContentLength = content.Length, InsertDate = DateTime.Now });
                p.Commit();
            }

            string folder = Path.Combine(Path.GetTempPath(), "hrcommon-search-" + Guid.NewGuid().ToString("N"));
            using (var engine = new SearchEngineBusiness(Lucene.Net.Store.FSDirectory.Open(new DirectoryInfo(folder)), new TurkishAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30)))
            {
                var errors = new IndexingBusiness(engine).RebuildIndex().ToList();
                Assert.Empty(errors);

                var found = engine.Search(new DocumentSearchCriteriaDTO { QueryString = word, DocumentCompanyId = 1, CompanyFilter = DocumentSearchCompanyFilterEnum.CommonAndSpesificCompanies });
                Assert.Equal("yonerge.txt", Assert.Single(found).Name);
            }
            Directory.Delete(folder, true);
        }
    }
}
