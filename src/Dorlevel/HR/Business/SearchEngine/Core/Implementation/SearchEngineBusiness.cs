using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.DTO.SearchEngine;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Util;
using Directory = Lucene.Net.Store.Directory;

namespace Dorlevel.HR.Business.SearchEngine.Core.Implementation
{
    using Document = Lucene.Net.Documents.Document;

    /// <summary>
    /// The document search engine over a Lucene index: each document is kept under its id with its name, text,
    /// content type, publish date, group, table type, user and company (DocumentIndexFields); the search matches
    /// the analyzed words of the query in the name or the text, within the criteria's group, user, table and company.
    /// </summary>
    public class SearchEngineBusiness : ISearchEngineBusiness
    {
        private const int MaxResults = 1000;
        private const string DateFormat = "yyyyMMddHHmmss";

        private readonly Directory _directory;
        private readonly Analyzer _analyzer;
        private readonly IndexWriter _writer;
        private readonly object _sync = new object();

        public SearchEngineBusiness(Directory directory, Analyzer analyzer)
        {
            _directory = directory;
            _analyzer = analyzer;
            _writer = new IndexWriter(_directory, new IndexWriterConfig(LuceneVersion.LUCENE_48, _analyzer) { OpenMode = OpenMode.CREATE_OR_APPEND });
            _writer.Commit();
        }

        public IEnumerable<IndexingError> AddDocumentToIndex(IndexDocumentDTO document)
        {
            return AddDocumentsToIndex(new[] { document });
        }

        public IEnumerable<IndexingError> AddDocumentsToIndex(IEnumerable<IndexDocumentDTO> documents)
        {
            var errors = new List<IndexingError>();
            lock (_sync)
            {
                foreach (var document in documents)
                {
                    try
                    {
                        _writer.UpdateDocument(new Term(DocumentIndexFields.DocId, Key(document.DocId)), ToLuceneDocument(document));
                    }
                    catch (Exception ex)
                    {
                        errors.Add(new IndexingError(document, ex));
                    }
                }
                _writer.Commit();
            }
            return errors;
        }

        public void RemoveDocumentToIndex(int documentId)
        {
            lock (_sync)
            {
                _writer.DeleteDocuments(new Term(DocumentIndexFields.DocId, Key(documentId)));
                _writer.Commit();
            }
        }

        public void OptimizeSearchEngine()
        {
            lock (_sync)
            {
                _writer.ForceMerge(1);
                _writer.Commit();
            }
        }

        public IEnumerable<DocumentSearchResultDTO> Search(DocumentSearchCriteriaDTO criteria)
        {
            var results = new List<DocumentSearchResultDTO>();
            var words = Analyze(criteria.QueryString);
            if (words.Count == 0)
                return results;

            var text = new BooleanQuery();
            foreach (var word in words)
            {
                text.Add(new TermQuery(new Term(DocumentIndexFields.DocContent, word)), Occur.SHOULD);
                text.Add(new TermQuery(new Term(DocumentIndexFields.DocName, word)), Occur.SHOULD);
            }

            var query = new BooleanQuery();
            query.Add(text, Occur.MUST);
            AddFilter(query, DocumentIndexFields.DocGroupId, criteria.DocumentGroupId);
            AddFilter(query, DocumentIndexFields.DocUserId, criteria.DocumentUserId);
            AddFilter(query, DocumentIndexFields.DocTableTypeId, criteria.DocumentTableId);
            AddCompanyFilter(query, criteria);

            using (var reader = DirectoryReader.Open(_directory))
            {
                var searcher = new IndexSearcher(reader);
                foreach (var hit in searcher.Search(query, MaxResults).ScoreDocs)
                {
                    var doc = searcher.Doc(hit.Doc);
                    results.Add(new DocumentSearchResultDTO
                    {
                        DocId = ToInt(doc.Get(DocumentIndexFields.DocId)),
                        Name = doc.Get(DocumentIndexFields.DocName),
                        Content = doc.Get(DocumentIndexFields.DocContent),
                        PublishDate = DateTime.ParseExact(doc.Get(DocumentIndexFields.DocPublishDate), DateFormat, CultureInfo.InvariantCulture),
                        DocCompanyId = ToInt(doc.Get(DocumentIndexFields.DocCompanyId)),
                        DocGroup = ToInt(doc.Get(DocumentIndexFields.DocGroupId)),
                        DocTable = ToInt(doc.Get(DocumentIndexFields.DocTableTypeId)),
                        Score = hit.Score
                    });
                }
            }
            return results;
        }

        public void Dispose()
        {
            lock (_sync)
            {
                _writer.Dispose();
            }
        }

        private static Document ToLuceneDocument(IndexDocumentDTO document)
        {
            return new Document
            {
                new StringField(DocumentIndexFields.DocId, Key(document.DocId), Field.Store.YES),
                new TextField(DocumentIndexFields.DocName, document.Name ?? string.Empty, Field.Store.YES),
                new TextField(DocumentIndexFields.DocContent, document.Content ?? string.Empty, Field.Store.YES),
                new StringField(DocumentIndexFields.DocContent_Type, document.ContentType ?? string.Empty, Field.Store.YES),
                new StringField(DocumentIndexFields.DocPublishDate, document.PublishDate.ToString(DateFormat, CultureInfo.InvariantCulture), Field.Store.YES),
                new StringField(DocumentIndexFields.DocGroupId, Key(document.DocumentGroupId), Field.Store.YES),
                new StringField(DocumentIndexFields.DocTableTypeId, Key(document.TableTypeId), Field.Store.YES),
                new StringField(DocumentIndexFields.DocUserId, Key(document.InsertedBy), Field.Store.YES),
                new StringField(DocumentIndexFields.DocCompanyId, Key(document.CompanyId), Field.Store.YES)
            };
        }

        private List<string> Analyze(string text)
        {
            var words = new List<string>();
            if (string.IsNullOrWhiteSpace(text))
                return words;

            using (var stream = _analyzer.GetTokenStream(DocumentIndexFields.DocContent, new StringReader(text)))
            {
                var term = stream.AddAttribute<ICharTermAttribute>();
                stream.Reset();
                while (stream.IncrementToken())
                    words.Add(term.ToString());
                stream.End();
            }
            return words;
        }

        private static void AddFilter(BooleanQuery query, string field, int? value)
        {
            if (value.HasValue)
                query.Add(new TermQuery(new Term(field, Key(value.Value))), Occur.MUST);
        }

        /// <summary>
        /// Documents of no company (0) are common to all companies. The documents' table keeps no company (a stored document is
        /// indexed with none: HrDocumentExtentions.GetIndexDocumentFromDatabase), so a company's own search (057 SearchController,
        /// CompanySpesific with the signed-on company) takes the common documents too.
        /// </summary>
        private static void AddCompanyFilter(BooleanQuery query, DocumentSearchCriteriaDTO criteria)
        {
            if (!criteria.DocumentCompanyId.HasValue)
                return;

            var common = new TermQuery(new Term(DocumentIndexFields.DocCompanyId, Key(0)));
            var given = new TermQuery(new Term(DocumentIndexFields.DocCompanyId, Key(criteria.DocumentCompanyId.Value)));
            switch (criteria.CompanyFilter ?? DocumentSearchCompanyFilterEnum.CommonAndSpesificCompanies)
            {
                case DocumentSearchCompanyFilterEnum.CommonOnCompanies:
                    query.Add(common, Occur.MUST);
                    break;
                default:
                    var either = new BooleanQuery { { common, Occur.SHOULD }, { given, Occur.SHOULD } };
                    query.Add(either, Occur.MUST);
                    break;
            }
        }

        private static string Key(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static int ToInt(string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
