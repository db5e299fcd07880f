using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Language row keyed by LangId. EID is LangId as text, so 2 gives "2". DefaultLang may be
    /// null.
    /// </summary>
    public class HRLanguageEntity:NEntity
    {
        public virtual int LangId { get; set; }

        public virtual string LanguageAbbr { get; set; }

        public virtual string LanguageDesc { get; set; }

        public virtual int? DefaultLang { get; set; }

        public override string EID
        {
            get { return LangId.ToString(); }
        }
    }
}
