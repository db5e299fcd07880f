using System.Collections.Generic;
using System.IO;
using Dorlevel.HR.Business.SearchEngine.Analyze;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using Lucene.Net.Util;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The document search engine indexes Turkish text through TurkishAnalyzer (SearchEngine.Initialize):
    // words are lower-cased, stop words dropped and each word reduced to its root by TurkishStemmer.
    public class TurkishAnalyzerTests
    {
        private static List<string> Terms(Analyzer analyzer, string text)
        {
            var terms = new List<string>();
            using (var stream = analyzer.GetTokenStream("content", new StringReader(text)))
            {
                var term = stream.AddAttribute<ICharTermAttribute>();
                stream.Reset();
                while (stream.IncrementToken())
                    terms.Add(term.ToString());
                stream.End();
            }
            return terms;
        }

        [Fact]
        public void IndexesTheRootsOfTheWordsAndDropsStopWords()
        {
            var analyzer = new TurkishAnalyzer(LuceneVersion.LUCENE_30);

            var terms = Terms(analyzer, "Kitaplar ve defterler için");

            Assert.Equal(new[] { "kitap", "defter" }, terms);
        }

        [Fact]
        public void WordsOfTheExclusionTableAreNotStemmed()
        {
            var analyzer = new TurkishAnalyzer(LuceneVersion.LUCENE_30);
            Assert.Equal(new[] { "kitap" }, Terms(analyzer, "kitaplar"));

            analyzer.SetStemExclusionTable("kitaplar");

            Assert.Equal(new[] { "kitaplar" }, Terms(analyzer, "kitaplar"));
        }
    }
}
