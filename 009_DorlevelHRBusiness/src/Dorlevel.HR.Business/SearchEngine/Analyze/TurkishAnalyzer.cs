using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Support.Compatibility;
using Lucene.Net.Util;

namespace Dorlevel.HR.Business.SearchEngine.Analyze
{
    public class TurkishAnalyzer : Analyzer
    {
        public static System.Collections.Generic.ISet<string> GetDefaultStopSet()
        {
            return DefaultSetHolder.DEFAULT_STOP_SET;
        }

        public static string[] TURKISH_STOP_WORDS = new string[] { "acaba", "altmış", "altı", "ama", "bana", "bazı", "belki", "ben", "benden", "beni", "benim", "beş", "bin", "bir", "biri", "birkaç", "birkez", "birşey", "birşeyi", "biz", "bizden", "bizi", "bizim", "bu", "buna", "bunda", "bundan", "bunu", "bunun", "da", "daha", "dahi", "de", "defa", "diye", "doksan", "dokuz", "dört", "elli", "en", "gibi", "hem", "hep", "hepsi", "her", "hiç", "iki", "ile", "ise", "için", "katrilyon", "kez", "ki", "kim", "kimden", "kime", "kimi", "kırk", "milyar", "milyon", "mu", "mü", "mı", "nasıl", "ne", "neden", "nerde", "nerede", "nereye", "niye", "niçin", "on", "ona", "ondan", "onlar", "onlardan", "onların", "onu", "otuz", "sanki", "sekiz", "seksen", "sen", "senden", "seni", "senin", "siz", "sizden", "sizi", "sizin", "trilyon", "tüm", "ve", "veya", "ya", "yani", "yedi", "yetmiş", "yirmi", "yüz", "çok", "çünkü", "üç", "şey", "şeyden", "şeyi", "şeyler", "şu", "şuna", "şunda", "şundan", "şunu" };

        private readonly Version matchVersion;
        private System.Collections.Generic.ISet<string> stoptable = SetFactory.CreateHashSet<string>();
        private System.Collections.Generic.ISet<string> excltable = SetFactory.CreateHashSet<string>();

        public TurkishAnalyzer(Version matchVersion) :
                this(matchVersion, DefaultSetHolder.DEFAULT_STOP_SET)
        {
        }

        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.ISet<string> stopwords)
        {
            stoptable = CharArraySet.UnmodifiableSet(CharArraySet.Copy<string>(stopwords));
            this.matchVersion = matchVersion;
        }

        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.ISet<string> stopwords, System.Collections.Generic.ISet<string> stemExclusionSet)
            : this(matchVersion, stopwords)
        {
            excltable = CharArraySet.UnmodifiableSet(CharArraySet.Copy<string>(stemExclusionSet));
        }

        public TurkishAnalyzer(Version matchVersion, params string[] stopwords)
            : this(matchVersion, StopFilter.MakeStopSet(stopwords))
        {
        }

        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.IDictionary<string, string> stopwords)
            : this(matchVersion, System.Linq.Enumerable.ToArray(stopwords.Keys))
        {
        }

        public TurkishAnalyzer(Version matchVersion, FileInfo stopwords)
            : this(matchVersion, WordlistLoader.GetWordSet(stopwords))
        {
        }

        public void SetStemExclusionTable(params string[] exclusionlist)
        {
            excltable = StopFilter.MakeStopSet(exclusionlist);
            PreviousTokenStream = null;
        }

        public void SetStemExclusionTable(System.Collections.Generic.IDictionary<string, string> exclusionlist)
        {
            excltable = SetFactory.CreateHashSet<string>(exclusionlist.Keys);
            PreviousTokenStream = null;
        }

        public void SetStemExclusionTable(FileInfo exclusionlist)
        {
            excltable = WordlistLoader.GetWordSet(exclusionlist);
            PreviousTokenStream = null;
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            TokenStream result = new StandardTokenizer(matchVersion, reader);

            result = new StandardFilter(result);
            result = new StopFilter(StopFilter.GetEnablePositionIncrementsVersionDefault(matchVersion), result, stoptable);
            result = new TurkishStemFilter(result, excltable);
            result = new LowerCaseFilter(result);
            return result;
        }

        public override TokenStream ReusableTokenStream(string fieldName, TextReader reader)
        {
            SavedStreams streams = (SavedStreams)PreviousTokenStream;
            if (streams == null)
            {
                streams = new SavedStreams();
                streams.source = new StandardTokenizer(matchVersion, reader);
                streams.result = new LowerCaseFilter(streams.source);
                streams.result = new StandardFilter(streams.result);
                streams.result = new StopFilter(StopFilter.GetEnablePositionIncrementsVersionDefault(matchVersion), streams.result, stoptable);
                streams.result = new TurkishStemFilter(streams.result, excltable);
                PreviousTokenStream = streams;
            }
            else
                streams.source.Reset(reader);

            return streams.result;
        }

        private static class DefaultSetHolder
        {
            internal static System.Collections.Generic.ISet<string> DEFAULT_STOP_SET = CharArraySet.UnmodifiableSet(new CharArraySet(TURKISH_STOP_WORDS, false)
            );
        }

        private class SavedStreams
        {
            protected internal Tokenizer source;
            protected internal TokenStream result;
        }
    }
}
