using System;
using System.IO;
using System.Linq;
using Dorlevel.HR.Business.SearchEngine.Analyze;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.DTO.SearchEngine;
using Xunit;

namespace Dorlevel.Tests.HRCommonV28
{
    // The signed-on company's document search (057 SearchController asks 009 SearchEngineBusiness with CompanySpesific and its company):
    // a stored document, indexed with no company as the documents' table keeps none, is found by a word of its text.
    public class CompanySearchTests
    {
        [Fact]
        public void A_company_s_search_finds_a_document_of_no_company()
        {
            string folder = Path.Combine(Path.GetTempPath(), "v28-search-" + Guid.NewGuid().ToString("N"));
            using (var engine = new SearchEngineBusiness(Lucene.Net.Store.FSDirectory.Open(new DirectoryInfo(folder)), new TurkishAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30)))
            {
                engine.AddDocumentToIndex(new IndexDocumentDTO { DocId = 7, Name = "yonerge.txt", Content = "Pozisyon kalibrasyon yönergesi", PublishDate = DateTime.UtcNow });

                var found = engine.Search(new DocumentSearchCriteriaDTO { QueryString = "kalibrasyon", DocumentCompanyId = 1, CompanyFilter = DocumentSearchCompanyFilterEnum.CompanySpesific });
                Assert.Equal(7, Assert.Single(found).DocId);
            }
            Directory.Delete(folder, true);
        }
    }
}
