using Dorlevel.Framework.Persister;
using System.Collections;

namespace Dorlevel.HR.DataAccess.Main
{
    public class DocumentGroupDAO
    {
        /// <summary>
        /// Returns the untyped rows of the named query for one document group.
        /// </summary>
        public static IList DocumentGroupEmployees(int docGroupId)
        {
            using (NPersister persister = new NPersister())
            {
                IList list = persister.GetNamedQuery("DOCUMENTGROUPEMPLOYEES")
                    .SetInt32("DOCGROUPID", docGroupId)
                    .List();

                return list;
            }
        }




    }
}
