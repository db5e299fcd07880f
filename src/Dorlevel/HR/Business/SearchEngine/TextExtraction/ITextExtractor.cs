using Dorlevel.HR.DTO.SearchEngine;

namespace Dorlevel.HR.Business.SearchEngine.TextExtraction
{
    /// <summary>
    /// Extracts the text of a stored document (its content and file extension) for the search index.
    /// </summary>
    public interface ITextExtractor
    {
        DocumentExtractionResultDTO ExtractTextFromDatabase(byte[] documentStream, string fileExtention);
    }
}
