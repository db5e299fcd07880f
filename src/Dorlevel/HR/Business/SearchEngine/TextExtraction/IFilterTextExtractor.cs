using EPocalipse.IFilter;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Dorlevel.HR.DTO.SearchEngine;


namespace Dorlevel.HR.Business.SearchEngine.TextExtraction
{
    /// <summary>
    /// PDFs go through iTextSharp, all other types through IFilter.
    /// </summary>
    public class IFilterTextExtractor : ITextExtractor
    {
        /// <summary>
        /// Static, so IFilter reads are serialized across the whole process; PDF reads take no
        /// lock.
        /// </summary>
        private static readonly object DocumentTextExtractorLock = new object();

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="extension">The extension.</param>
        /// <returns></returns>
        private static string GetText(byte[] content, string extension)
        {
            // The extension arrives without a dot; any casing of "pdf" takes the PDF path.
            if (extension.ToLower() == "pdf")
            {
                return ReadPdfFile(content);
            }

            return ReadOtherFiles(content, extension);
        }

        /// <summary>
        /// Reads the PDF file.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        private static string ReadPdfFile(byte[] content)
        {
            string text = string.Empty;
            PdfReader reader = new PdfReader(content);
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                // Page numbers are 1-based; a space follows each page's text.
                text += PdfTextExtractor.GetTextFromPage(reader, page) + " ";
            }

            reader.Close();
            return text;
        }

        /// <summary>
        /// Reads the other files.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="extension">The extension.</param>
        /// <returns></returns>
        private static string ReadOtherFiles(byte[] content, string extension)
        {
            lock (DocumentTextExtractorLock)
            {
                // A dot is prepended here, e.g. "docx" becomes ".docx".
                using (var reader = new FilterReader(content, "." + extension))
                {
                    return reader.ReadToEnd();
                }
            }
        }


        /// <summary>
        /// Extracts the text.
        /// </summary>
        /// <param name="documentStream">The document stream.</param>
        /// <param name="fileExtention">The file extention.</param>
        /// <returns></returns>
        public DocumentExtractionResultDTO ExtractTextFromDatabase(byte[] documentStream, string fileExtention)
        {
            // Null text becomes empty; ContentType is the extension as passed, not a MIME type.
            var text = GetText(documentStream, fileExtention);
            return new DocumentExtractionResultDTO()
            {
                Text = text ?? "",
                ContentType = fileExtention,
                Metadata = null
            };
        }
    }
}
