using System;
using System.Linq;
using Dorlevel.HR.Business.SearchEngine.Analyze;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.DTO.SearchEngine;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The document search of the HR web site: IndexingBusiness hands a stored document to the search engine
    // (as SearchEngine.Initialize joins them, with the Turkish analyzer), and a search finds it by another form of its words.
    public class DocumentSearchTests
    {
        private static IndexDocumentDTO Document(int id, string name, string content, int companyId)
        {
            return new IndexDocumentDTO { DocId = id, Name = name, Content = content, ContentType = "text/plain", PublishDate = DateTime.UtcNow, CompanyId = companyId };
        }

        [Fact]
        public void AnIndexedDocumentIsFoundByAnotherFormOfItsWords()
        {
            using (var searcher = new SearchEngineBusiness(new RAMDirectory(), new TurkishAnalyzer(LuceneVersion.LUCENE_30)))
            {
                var indexer = new IndexingBusiness(searcher);

                Assert.Empty(indexer.AddDocumentToIndex(Document(7, "liste.txt", "Kitaplar ve defterler", 0)));
                Assert.Empty(indexer.AddDocumentToIndex(Document(8, "izin.txt", "Yıllık izin formu", 0)));

                var found = searcher.Search(new DocumentSearchCriteriaDTO { QueryString = "kitap" }).ToList();

                Assert.Equal(new[] { 7 }, found.Select(d => d.DocId));
                Assert.Equal("liste.txt", found[0].Name);
            }
        }
    }
}
