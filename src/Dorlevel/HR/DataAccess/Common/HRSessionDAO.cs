using NHibernate;
using Dorlevel.Framework.Persister;
using System.Collections;

namespace Dorlevel.HR.DataAccess.Common
{
    public class HRSessionDAO
    {
        public static short GetSPID()
        {
            using (NPersister p = new NPersister())
            {
                IQuery query = p.CreateSQLQuery("Select @@SPID as SPID");
                IList lst = query.List();
                // Returns the server session id of this persister's connection; the cast expects
                // the single row's value to be boxed as a short.
                return (short)lst[0];
            }
        }
    }
}
