using System.Text;
using Dorlevel.HR.Business.SearchEngine.TextExtraction;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // A stored document's text is extracted for the search index (HrDocumentExtentions.GetIndexDocumentFromDatabase).
    public class DocumentTextExtractionTests
    {
        [Fact]
        public void MarkupDocumentsGiveTheirTextWithoutTags()
        {
            ITextExtractor extractor = new IFilterTextExtractor();

            var result = extractor.ExtractTextFromDatabase(Encoding.UTF8.GetBytes("<html><body><p>Yıllık <b>izin</b> formu</p></body></html>"), "html");

            Assert.Equal("Yıllık izin formu", result.Text);
            Assert.Equal("html", result.ContentType);
        }
    }
}
