using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;

namespace Dorlevel.HR.Business.SearchEngine.Analyze
{
    /// <summary>
    /// A <see cref="TokenFilter"/> that stems Turkish words.
    /// </summary>
    public sealed class TurkishStemFilter : TokenFilter
    {
        private TurkishStemmer stemmer;
        private System.Collections.Generic.ISet<string> exclusions;
        private ICharTermAttribute termAtt;

        public TurkishStemFilter(TokenStream input)
            : base(input)
        {
            stemmer = new TurkishStemmer();
            termAtt = AddAttribute<ICharTermAttribute>();
        }


        public TurkishStemFilter(TokenStream input, System.Collections.Generic.ISet<string> exclusiontable)
            : this(input)
        {
            exclusions = exclusiontable;
        }

        public override bool IncrementToken()
        {
            if (m_input.IncrementToken()) // Get Next Token
            {
                var term = termAtt.ToString(); // Get Next Term

                if (exclusions == null || !exclusions.Contains(term)) // Detect Is Keyword
                {
                    string s = stemmer.Stem(term); // Stem Actual Word
                    // Update the token if the stemmed form is different         
                    if (s != null && !s.Equals(term))
                    {
                        termAtt.SetEmpty().Append(s); // Set the stemmed word to termatt.
                    }
                }
                return true;
            }
            return false;
        }
    }
}
