using System;

namespace Dorlevel.Framework.Persister
{

    [Serializable]
    public class PersisterEventArgs : EventArgs
    {
        private NPersister _persister;

        public NPersister Persister
        {
            get { return _persister; }
            // The internal setter lets handlers read the persister but not replace it.
            internal set { _persister = value; }
        }
    }

    [Serializable]
    public class HibernateQueryEventArgs : EventArgs
    {
        private NPersister _persister;
        private object _queryObject;
        private QueryType _queryType;

        public NPersister Persister
        {
            get { return _persister; }
            internal set { _persister = value; }
        }

        public object QueryObject
        {
            get { return _queryObject; }
            internal set { _queryObject = value; }
        }

        public QueryType QueryType
        {
            get { return _queryType; }
            internal set { _queryType = value; }
        }
    }

    [Serializable]
    public class OnPrepareStatementEventArgs : EventArgs
    {
        private NHibernate.SqlCommand.SqlString _sqlQuery;
        private string _sqlString;

        /// <summary>
        /// Public setters let handlers assign both values; nothing here keeps SqlQuery and
        /// SqlString consistent with each other.
        /// </summary>
        public NHibernate.SqlCommand.SqlString SqlQuery
        {
            get { return _sqlQuery; }
            set { _sqlQuery = value; }
        }

        public string SqlString
        {
            get { return _sqlString; }
            set { _sqlString = value; }
        }
    }
}
