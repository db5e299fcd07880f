/*
 * Builds a Lucene analyzer for Turkish text. Each field's text is split by StandardTokenizer,
 * lowercased, passed through StandardFilter, stripped of stop words and then stemmed by
 * TurkishStemFilter, which leaves terms in the exclusion set as they are. The stop set is fixed at
 * construction. It comes from the built-in Turkish list or from a set, array, dictionary keys or
 * word file given by the caller, and is copied into a CharArraySet. The exclusion set can be given
 * at construction or replaced later through SetStemExclusionTable, and each replacement calls
 * StoredComponents.Clear.
 */
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis.Util;
using Lucene.Net.Util;
using Version = Lucene.Net.Util.LuceneVersion;

namespace Dorlevel.HR.Business.SearchEngine.Analyze
{
    public class TurkishAnalyzer : Analyzer
    {
        /// <summary>
        /// Returns the shared read-only set built from TURKISH_STOP_WORDS, which is the same
        /// instance the single-argument constructor uses.
        /// </summary>
        public static System.Collections.Generic.ISet<string> GetDefaultStopSet()
        {
            return DefaultSetHolder.DEFAULT_STOP_SET;
        }

        /// <summary>
        /// Source words for DEFAULT_STOP_SET. They are all lowercase because StopFilter sees tokens
        /// only after LowerCaseFilter.
        /// </summary>
        public static string[] TURKISH_STOP_WORDS = new string[] { "acaba", "altmış", "altı", "ama", "bana", "bazı", "belki", "ben", "benden", "beni", "benim", "beş", "bin", "bir", "biri", "birkaç", "birkez", "birşey", "birşeyi", "biz", "bizden", "bizi", "bizim", "bu", "buna", "bunda", "bundan", "bunu", "bunun", "da", "daha", "dahi", "de", "defa", "diye", "doksan", "dokuz", "dört", "elli", "en", "gibi", "hem", "hep", "hepsi", "her", "hiç", "iki", "ile", "ise", "için", "katrilyon", "kez", "ki", "kim", "kimden", "kime", "kimi", "kırk", "milyar", "milyon", "mu", "mü", "mı", "nasıl", "ne", "neden", "nerde", "nerede", "nereye", "niye", "niçin", "on", "ona", "ondan", "onlar", "onlardan", "onların", "onu", "otuz", "sanki", "sekiz", "seksen", "sen", "senden", "seni", "senin", "siz", "sizden", "sizi", "sizin", "trilyon", "tüm", "ve", "veya", "ya", "yani", "yedi", "yetmiş", "yirmi", "yüz", "çok", "çünkü", "üç", "şey", "şeyden", "şeyi", "şeyler", "şu", "şuna", "şunda", "şundan", "şunu" };

        private readonly Version matchVersion;
        private CharArraySet stoptable = CharArraySet.EMPTY_SET;
        /// <summary>
        /// Stays EMPTY_SET when no exclusion set is given, so TurkishStemFilter gets a non-null set
        /// and stems every token.
        /// </summary>
        private CharArraySet excltable = CharArraySet.EMPTY_SET;

        public TurkishAnalyzer(Version matchVersion) :
                this(matchVersion, DefaultSetHolder.DEFAULT_STOP_SET)
        {
        }

        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.ISet<string> stopwords)
        {
            // Copying before wrapping means later changes to the caller's set do not reach the
            // analyzer, and the wrapper keeps the table read-only.
            stoptable = CharArraySet.UnmodifiableSet(CharArraySet.Copy<string>(matchVersion, stopwords));
            this.matchVersion = matchVersion;
        }

        /// <summary>
        /// The stop-word constructor runs first, then the exclusion set replaces the empty default.
        /// </summary>
        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.ISet<string> stopwords, System.Collections.Generic.ISet<string> stemExclusionSet)
            : this(matchVersion, stopwords)
        {
            excltable = CharArraySet.UnmodifiableSet(CharArraySet.Copy<string>(matchVersion, stemExclusionSet));
        }

        /// <summary>
        /// MakeStopSet turns the array into a set, so duplicate words collapse into one entry.
        /// </summary>
        public TurkishAnalyzer(Version matchVersion, params string[] stopwords)
            : this(matchVersion, StopFilter.MakeStopSet(matchVersion, stopwords))
        {
        }

        /// <summary>
        /// Only the dictionary keys become stop words; the values are ignored.
        /// </summary>
        public TurkishAnalyzer(Version matchVersion, System.Collections.Generic.IDictionary<string, string> stopwords)
            : this(matchVersion, System.Linq.Enumerable.ToArray(stopwords.Keys))
        {
        }

        /// <summary>
        /// Reads the words from the file's text through WordlistLoader.GetWordSet.
        /// </summary>
        public TurkishAnalyzer(Version matchVersion, FileInfo stopwords)
            : this(matchVersion, WordlistLoader.GetWordSet(stopwords.OpenText(), matchVersion))
        {
        }

        public void SetStemExclusionTable(params string[] exclusionlist)
        {
            // Replaces the exclusion set, then clears the stored components so that components
            // built with the old set are not kept.
            excltable = StopFilter.MakeStopSet(matchVersion, exclusionlist);
            StoredComponents.Clear(this);
        }

        public void SetStemExclusionTable(System.Collections.Generic.IDictionary<string, string> exclusionlist)
        {
            // The false argument makes matching case-sensitive, so a key like "Ankara" never
            // matches the lowercased token "ankara".
            excltable = new CharArraySet(matchVersion, exclusionlist.Keys, false);
            StoredComponents.Clear(this);
        }

        public void SetStemExclusionTable(FileInfo exclusionlist)
        {
            excltable = WordlistLoader.GetWordSet(exclusionlist.OpenText(), matchVersion);
            StoredComponents.Clear(this);
        }

        protected override TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
        {
            // Lucene 4.8 reuses the components itself (Lucene 3's ReusableTokenStream chain)
            Tokenizer source = new StandardTokenizer(matchVersion, reader);
            // Lowercasing comes before the stop and stem filters, so both tables are matched
            // against lowercased terms.
            TokenStream result = new LowerCaseFilter(matchVersion, source);
            result = new StandardFilter(matchVersion, result);
            result = new StopFilter(matchVersion, result, stoptable);
            // Stop words are removed before stemming, so they are matched in their unstemmed form.
            result = new TurkishStemFilter(result, excltable);
            return new TokenStreamComponents(source, result);
        }

        private static class DefaultSetHolder
        {
            /// <summary>
            /// Built with the fixed LUCENE_30 version, whatever version the analyzer is given, and
            /// with case-sensitive matching.
            /// </summary>
            internal static CharArraySet DEFAULT_STOP_SET = CharArraySet.UnmodifiableSet(new CharArraySet(Version.LUCENE_30, TURKISH_STOP_WORDS, false)
            );
        }

        private sealed class StoredComponents : ReuseStrategy
        {
            // drops the components stored for the analyzer, so that the next use builds them with the new exclusion table
            internal static void Clear(Analyzer analyzer)
            {
                SetStoredValue(analyzer, null);
            }

            /// <summary>
            /// The fieldName is ignored, so one stored components object serves every field.
            /// </summary>
            public override TokenStreamComponents GetReusableComponents(Analyzer analyzer, string fieldName)
            {
                return (TokenStreamComponents)GetStoredValue(analyzer);
            }

            public override void SetReusableComponents(Analyzer analyzer, string fieldName, TokenStreamComponents components)
            {
                SetStoredValue(analyzer, components);
            }
        }

        private class SavedStreams
        {
            protected internal Tokenizer source;
            protected internal TokenStream result;
        }
    }
}
