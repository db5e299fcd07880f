/*
 * Keeps one shared search engine that opens the configured Lucene index folder. Indexer and
 * Searcher stay null until Initialize runs.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Store;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Business.SearchEngine.Analyze;
using Dorlevel.HR.Business.SearchEngine.Core.Implementation;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.HR.Lib.SearchEngine;
using System;
using System.IO;

namespace Dorlevel.HR.Business.SearchEngine
{
    public class SearchEngine : NSingleton<SearchEngine>
    {
        public IIndexingBusiness Indexer { get; private set; }
        public ISearchEngineBusiness Searcher { get; private set; }

        Analyzer _analyzer;
        Lucene.Net.Store.Directory _directory;

        public void Initialize()
        {
            var config = SearchEngineConfiguration.Settings;

            IndexingHelper.VerifyIndexFolder(new DirectoryInfo(config.IndexFolderDirectoryPath));

            _directory = FSDirectory.Open(new DirectoryInfo(config.IndexFolderDirectoryPath));

            // Only the Turkish setting selects TurkishAnalyzer and any other language uses
            // StandardAnalyzer; the cast gives both branches one type.
            _analyzer = config.IndexLanguage == DocumentSearchIndexLanguageEnum.Turkish ?
                                new TurkishAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30) as Analyzer
                              : new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30);

            Searcher = new SearchEngineBusiness(_directory, _analyzer);

            // Indexer is built from Searcher, so Searcher must be assigned first.
            Indexer = new IndexingBusiness(Searcher);
        }
    }
}
