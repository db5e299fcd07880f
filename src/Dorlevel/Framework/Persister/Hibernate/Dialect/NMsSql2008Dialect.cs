using System;

using NHibernate;
using NHibernate.Dialect;
using NHibernate.Dialect.Function;

namespace Dorlevel.Framework.Persister.Hibernate.Dialect
{
    public class NMsSql2008Dialect : MsSql2008Dialect
    {        
        public NMsSql2008Dialect()
            : base()
        {

            // Makes these SQL Server functions callable by name from HQL queries.
            RegisterFunction("substring", new StandardSQLFunction("substring", NHibernateUtil.String));
            RegisterFunction("isnumeric", new StandardSQLFunction("isnumeric", NHibernateUtil.Int32));

            RegisterFunction("dbo.TO_ENG", new SQLFunctionTemplate(NHibernateUtil.String, "dbo.TO_ENG(?1)"));
            // Second HQL name for the same dbo.TO_ENG call.
            RegisterFunction("toenglish", new SQLFunctionTemplate(NHibernateUtil.String, "dbo.TO_ENG(?1)"));
            RegisterFunction("UNLOCALIZED_LIKE", new SQLFunctionTemplate(NHibernateUtil.Int32, "dbo.UNLOCALIZED_LIKE(?1, ?2, ?3)"));

            RegisterFunction("len", new StandardSQLFunction("len", NHibernateUtil.Int32));
            RegisterFunction("UPPER", new StandardSQLFunction("UPPER", NHibernateUtil.String));
            RegisterFunction("RTRIM", new StandardSQLFunction("RTRIM", NHibernateUtil.String));
            RegisterFunction("LTRIM", new StandardSQLFunction("LTRIM", NHibernateUtil.String));

            // Counts whole days from day 0 and adds them back, which drops the time: a value at
            // 13:45 becomes midnight of the same day.
            RegisterFunction("date", new SQLFunctionTemplate(NHibernateUtil.Date, "dateadd(dd, 0, datediff(dd, 0, ?1))"));
            // The collation makes the match case- and accent-sensitive whatever the column
            // collation is.
            RegisterFunction("sensitivelike", new SQLFunctionTemplate(NHibernateUtil.String, "?1 like ?2 collate TURKISH_CS_AS"));
        }

        protected override void RegisterDefaultProperties()
        {
            base.RegisterDefaultProperties();

            if (Dorlevel.Framework.Persister.Cfg.NEnvironment.IgnoreValidateRowCount)
            {
                // The driver default changes only when the flag is set; otherwise the base
                // dialect's driver stays.
                DefaultProperties[NHibernate.Cfg.Environment.ConnectionDriver] = typeof(Dorlevel.Framework.Persister.Hibernate.Driver.NSql2008Driver).AssemblyQualifiedName;
            }
        }
    }
}
