/*
 * Feeds document records from the database into the search engine. RebuildIndex pages through the
 * DocumentEntity records and keeps those with non-zero content length and an accepted file type.
 * It converts each of them to an IndexDocumentDTO and hands the lazily produced sequence to
 * ISearchEngineBusiness, returning the indexing errors it reports. Single documents and index
 * optimization go straight to the same search engine object. RebuildIndexInBackground starts a
 * rebuild through IndexingHelper.FireAndForget and does not wait for it.
 */
using Dorlevel.HR.Business.SearchEngine.Core.Helpers;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.DTO.SearchEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib.SearchEngine;

namespace Dorlevel.HR.Business.SearchEngine.Core.Implementation
{
    public class IndexingBusiness : IIndexingBusiness
    {
        public ISearchEngineBusiness SearchEngineBusiness { get; private set; }

        public IndexingBusiness(ISearchEngineBusiness searchEngineBusiness)
        {
            this.SearchEngineBusiness = searchEngineBusiness;
        }

        public void RebuildIndexInBackground()
        {
            // The errors returned by RebuildIndex are not passed back to the caller.
            IndexingHelper.FireAndForget(i => RebuildIndex());
        }

        public IEnumerable<IndexingError> RebuildIndex()
        {
            // GetAllDocumentsFromDB is an iterator, so the database is read only when
            // AddDocumentsToIndex enumerates it, and each further enumeration reads it again.
            return SearchEngineBusiness.AddDocumentsToIndex(GetAllDocumentsFromDB());
        }

        public IEnumerable<IndexingError> AddDocumentToIndex(IndexDocumentDTO document)
        {
            return ExecuteAddToDocumentToIndex(document);
        }

        /// <summary>
        /// Gets all documents from db.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IndexDocumentDTO> GetAllDocumentsFromDB()
        {

            var allDocuments = GetDocumentContents();

            foreach (var doc in allDocuments)
            {
                // Zero-length records and file types that fail verification are skipped without
                // producing an IndexingError.
                if (doc.ContentLength != 0
                    && IndexingHelper.VerifyFileTypeExtention(doc.FileType))
                {
                    yield return doc.GetIndexDocumentFromDatabase();

                }
            }
        }

        /// <summary>
        /// Executes the add to document to index.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns></returns>
        private IEnumerable<IndexingError> ExecuteAddToDocumentToIndex(IndexDocumentDTO document)
        {
            return SearchEngineBusiness.AddDocumentToIndex(document);
        }

        /// <summary>
        /// Gets the document contents.
        /// </summary>
        /// <returns></returns>
        private List<DocumentEntity> GetDocumentContents()
        {
            List<DocumentEntity> returnData = new List<DocumentEntity>();
            List<DocumentEntity> documents = null;
            // Pages are numbered from 1 and are fetched 500 records at a time.
            int pageIndex = 1;
            int totalCount = 0;
            try
            {
                while (true)
                {
                    // every document: the kind given as the criteria's type (NCriteria(member, value) would compare the id with it)
                    var filter = new NCriteria("Id", NCrType.IsNotNull, null);
                    documents = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByFilterAlias<DocumentEntity>(filter, out totalCount, pageIndex, 500);
                    // Another page is fetched only when pageIndex equals the returned totalCount
                    // and the page holds records. For example, on the first pass pageIndex is 1,
                    // so the loop goes on only if totalCount came back as 1.
                    if (pageIndex == totalCount)
                    {
                        if (documents.Assigned() && documents.Count > 0)
                        {
                            returnData.AddRange(documents);
                            pageIndex++; continue;
                        }
                        break;
                    }
                    else
                        break;
                }
                return returnData;
            }
            catch (Exception)
            {
                // Any exception from the data layer ends paging and returns the pages gathered so
                // far, so a rebuild can index a partial set without reporting it.
                return returnData;
            }
        }

        public void OptimizeIndex()
        {
            SearchEngineBusiness.OptimizeSearchEngine();
        }
    }

    /// <summary>
    /// Pairs a document with the exception raised while it was being indexed.
    /// </summary>
    public class IndexingError
    {
        public IndexingError(IndexDocumentDTO document, Exception exception)
        {
            Document = document;
            Exception = exception;
        }

        public IndexDocumentDTO Document { get; set; }

        public Exception Exception { get; set; }
    }
}
