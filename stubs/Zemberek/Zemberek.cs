// Stand-in for Zemberek (not served by NuGet): word analysis gives the root of a Turkish word by the Snowball Turkish suffix stripper.
using System.Globalization;
using System.Text;
using net.zemberek.tr.yapi;
using Lucene.Net.Tartarus.Snowball.Ext;

namespace net.zemberek.yapi
{
    /// <summary>A root (kök) of a word.</summary>
    public class Kok
    {
        private readonly string _icerik;

        public Kok(string icerik)
        {
            _icerik = icerik;
        }

        /// <summary>The text of the root.</summary>
        public string icerik()
        {
            return _icerik;
        }
    }

    /// <summary>One analysis (çözüm) of a word: the word and its root.</summary>
    public class Kelime
    {
        private readonly string _icerik;
        private readonly Kok _kok;

        public Kelime(string icerik, Kok kok)
        {
            _icerik = icerik;
            _kok = kok;
        }

        public Kok kok()
        {
            return _kok;
        }

        public string icerik()
        {
            return _icerik;
        }
    }

    /// <summary>The language whose words a <see cref="erisim.Zemberek"/> analyses.</summary>
    public interface DilBilgisi
    {
        CultureInfo Kultur { get; }
    }
}

namespace net.zemberek.tr.yapi
{
    /// <summary>Turkey Turkish.</summary>
    public class TurkiyeTurkcesi : net.zemberek.yapi.DilBilgisi
    {
        public CultureInfo Kultur
        {
            get { return CultureInfo.GetCultureInfo("tr-TR"); }
        }
    }
}

namespace net.zemberek.erisim
{
    using net.zemberek.yapi;

    /// <summary>Entry point of the library: analyses words of the given language.</summary>
    public class Zemberek
    {
        private const string TurkishLetters = "abcçdefgğhıijklmnoöprsştuüvyzâîû";
        private readonly DilBilgisi _dil;

        public Zemberek(DilBilgisi dil)
        {
            _dil = dil;
        }

        /// <summary>Analyses a word written with Turkish letters; no analysis for a word that has other characters.</summary>
        public Kelime[] kelimeCozumle(string kelime)
        {
            var lower = Lower(kelime);
            if (!IsWord(lower, true))
                return new Kelime[0];
            return new[] { new Kelime(lower, new Kok(Stem(lower))) };
        }

        /// <summary>Analyses a word that may be written with ASCII letters in place of the Turkish ones (ı, ğ, ü, ş, ö, ç).</summary>
        public Kelime[] asciiCozumle(string kelime)
        {
            var lower = Lower(kelime);
            if (!IsWord(lower, false))
                return new Kelime[0];
            return new[] { new Kelime(lower, new Kok(Stem(lower))) };
        }

        private string Lower(string kelime)
        {
            return (kelime ?? string.Empty).ToLower(_dil.Kultur);
        }

        private static bool IsWord(string kelime, bool turkishLettersOnly)
        {
            if (kelime.Length == 0)
                return false;
            foreach (var c in kelime)
            {
                if (turkishLettersOnly ? TurkishLetters.IndexOf(c) < 0 : !char.IsLetter(c))
                    return false;
            }
            return true;
        }

        private static string Stem(string kelime)
        {
            var stemmer = new TurkishStemmer();
            stemmer.SetCurrent(kelime);
            stemmer.Stem();
            return stemmer.Current;
        }
    }
}
