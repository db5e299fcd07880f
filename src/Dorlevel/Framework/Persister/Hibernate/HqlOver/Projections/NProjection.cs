using System.Runtime.CompilerServices;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Base for HQL fragments; subclasses decide whether the prefix is applied.
    /// </summary>
    public abstract class NProjection
    {
        protected string Prefix { get; set; }
        protected string Alias { get; set; }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public NProjection SetPrefix(string prefix)
        {
            Prefix = prefix;
            return this;
        }

        public abstract string GetHqlString();

        protected string GetPrefix()
        {
            // A null or empty prefix adds nothing; prefix "x" gives "$x$.".
            return string.IsNullOrEmpty(Prefix) ? "" : "$" + Prefix + "$.";
        }

        public void SetAlias(string alias)
        {
            Alias = alias;
        }

        public string ToHqlString()
        {
            var statement = GetHqlString();
            // With alias "total", "sum(p)" becomes "sum(p) as total".
            if (!string.IsNullOrEmpty(Alias)) return statement + " as " + Alias; else return statement;
        }
    }
}
