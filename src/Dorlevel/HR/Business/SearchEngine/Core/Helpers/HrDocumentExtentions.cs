using Dorlevel.HR.Business.SearchEngine.TextExtraction;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.Framework.Entity;
using System;
using Dorlevel.HR.Lib.SearchEngine;

namespace Dorlevel.HR.Business.SearchEngine.Core.Helpers
{
    public static class HrDocumentExtentions
    {
        /// <summary>
        /// Yields an empty IndexDocumentDTO, with a default DocId, when the content is empty or the
        /// file type is not allowed.
        /// </summary>
        public static IndexDocumentDTO GetIndexDocumentFromDatabase<T>(this T entity) where T : NDocumentEntity
        {
            if (entity.Content.Length == 0)
                return new IndexDocumentDTO();

            var isAllowedFileExtention = IndexingHelper.VerifyFileTypeExtention(entity.FileType);
            if (isAllowedFileExtention)
            {
                ITextExtractor extractor = new IFilterTextExtractor();
                // ContentType ends up as the lowercased extension.
                var extractedResult = extractor.ExtractTextFromDatabase(entity.Content, entity.FileType.ToLower());
                // PublishDate is the indexing time in UTC; a missing DocumentGroupId is stored as
                // 0.
                var indexDocumentDTO = new IndexDocumentDTO
                {
                    DocId = entity.Id,
                    ContentType = extractedResult.ContentType,
                    Name = entity.FileName,
                    Content = extractedResult.Text,
                    PublishDate = DateTime.UtcNow,
                    DocumentGroupId = entity.DocumentGroupId.HasValue ? entity.DocumentGroupId.Value : 0,
                    InsertedBy = entity.InsertedBy,
                    TableTypeId = entity.TableTypeId

                };


                return indexDocumentDTO;
            }
            return new IndexDocumentDTO();
        }
    }
}
