using System.Collections.Generic;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.DTO.SearchEngine;

namespace Dorlevel.HR.Business.SearchEngine.Core.Interface
{
    public interface IIndexingBusiness
    {
        IEnumerable<IndexingError> AddDocumentToIndex(IndexDocumentDTO document);
        IEnumerable<IndexingError> RebuildIndex();
        /// <summary>
        /// Unlike RebuildIndex, this returns no IndexingError list, so callers cannot see failures.
        /// </summary>
        void RebuildIndexInBackground();
        void OptimizeIndex();
    }
}
