using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.DTO.SearchEngine;

namespace Dorlevel.HR.Business.SearchEngine.Core.Interface
{
    /// <summary>
    /// The document search engine: keeps the documents' text in the index and searches it.
    /// </summary>
    public interface ISearchEngineBusiness : IDisposable
    {
        IEnumerable<IndexingError> AddDocumentToIndex(IndexDocumentDTO document);
        IEnumerable<IndexingError> AddDocumentsToIndex(IEnumerable<IndexDocumentDTO> documents);
        void RemoveDocumentToIndex(int documentId);
        void OptimizeSearchEngine();
        IEnumerable<DocumentSearchResultDTO> Search(DocumentSearchCriteriaDTO criteria);
    }
}
