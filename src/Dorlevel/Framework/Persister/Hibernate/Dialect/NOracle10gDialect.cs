using System;

using NHibernate;
using NHibernate.Dialect;
using NHibernate.Dialect.Function;

namespace Dorlevel.Framework.Persister.Hibernate.Dialect
{

    public class NOracle10gDialect : Oracle10gDialect
    {
        public NOracle10gDialect()
            : base()
        {
            // Maps the SQL Server names used in HQL onto Oracle's substr and length, so the same
            // queries run on both databases.
            RegisterFunction("substring", new StandardSQLFunction("substr", NHibernateUtil.String));
            RegisterFunction("len", new StandardSQLFunction("length", NHibernateUtil.Int32));
            RegisterFunction("{Company}.TO_ENG", new SQLFunctionTemplate(NHibernateUtil.String, "{Company}.TO_ENG(?1)"));
            RegisterFunction("{Company}.UNLOCALIZED_LIKE", new SQLFunctionTemplate(NHibernateUtil.Int32, "{Company}.UNLOCALIZED_LIKE(?1, ?2, ?3)"));
        }
    }
}
