using NHibernate;
using NHibernate.Dialect;
using NHibernate.Dialect.Function;

namespace Dorlevel.Framework.Persister.Hibernate.Dialect
{
    /// <summary>
    /// PostgreSQL (SQL Server'ın yerine) diyalekti: NMsSql2008Dialect'in kaydettiği fonksiyonlar PostgreSQL karşılıklarıyla.
    /// UNLOCALIZED_LIKE(alan, aranan, NMatchMode) Türkçe harfleri Latin karşılıklarına indirip büyük/küçük harf ayırmadan arar.
    /// </summary>
    public class NPostgreSqlDialect : PostgreSQL83Dialect
    {
        private const string Unlocalize = "lower(translate(cast({0} as varchar), 'çğıöşüÇĞİÖŞÜ', 'cgiosuCGIOSU'))";

        public NPostgreSqlDialect()
            : base()
        {
            RegisterFunction("isnumeric", new SQLFunctionTemplate(NHibernateUtil.Int32, "(case when cast(?1 as varchar) ~ '^[-+]?[0-9]*[.]?[0-9]+$' then 1 else 0 end)"));

            RegisterFunction("dbo.TO_ENG", new SQLFunctionTemplate(NHibernateUtil.String, string.Format(Unlocalize, "?1")));
            RegisterFunction("toenglish", new SQLFunctionTemplate(NHibernateUtil.String, string.Format(Unlocalize, "?1")));
            // NMatchMode: End = 0, Anywhere = 1, Start = 2, Exact = 3
            RegisterFunction("UNLOCALIZED_LIKE", new SQLFunctionTemplate(NHibernateUtil.Int32,
                "(case when " + string.Format(Unlocalize, "?1") + " like replace(split_part('%X|%X%|X%|X', '|', ?3 + 1), 'X', " + string.Format(Unlocalize, "?2") + ") then 1 else 0 end)"));

            RegisterFunction("len", new StandardSQLFunction("length", NHibernateUtil.Int32));
            RegisterFunction("date", new SQLFunctionTemplate(NHibernateUtil.Date, "cast(?1 as date)"));
            RegisterFunction("sensitivelike", new SQLFunctionTemplate(NHibernateUtil.String, "?1 like ?2"));
        }
    }
}
