using System;
using net.zemberek.erisim;
using net.zemberek.tr.yapi;

namespace Dorlevel.HR.Business.SearchEngine.Analyze
{
    public class TurkishStemmer
    {
        private Zemberek zemberek;

        public TurkishStemmer()
        {
            zemberek = new Zemberek(new TurkiyeTurkcesi());
        }

        public string Stem(string term)
        {
            try
            {
                var cozumler = zemberek.kelimeCozumle(term); // Find Result With Word
                if (cozumler.Length == 0)
                {
                    // Change Turkish Characters To Ascii Char.
                    cozumler = zemberek.asciiCozumle(term);
                    // Words that neither form can analyze are returned unchanged.
                    if (cozumler.Length == 0) return term;
                }

                // Only the first analysis is used; an empty root falls back to the original term.
                String kok = cozumler[0].kok().icerik(); // Root Find
                return kok.Length == 0 ? term : kok;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
