/*
 * Reads and writes a binary registry value identified by a key and name pair. Each call opens its
 * own persister and disposes it when done, so no state is shared between calls.
 */
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister;

namespace Dorlevel.Framework.Web.DAO
{
    public class DorlevelRegistryDAO
    {
        public static byte[] Get(string key, string name)
        {
            using (var persister = new NPersister())
            {
                var searchData = new DorlevelRegistry { RegKey = key, RegName = name };

                var reg = persister.Get<DorlevelRegistry>(searchData);
                
                // A missing record yields an empty array rather than null, so callers always get a
                // non-null result.
                return reg != null ? reg.RegBlobVal : new byte[0];
            }
        }

        public static void Save(string key, string name, byte[] value)
        {
            using (var persister = new NPersister())
            {
                var resource = new DorlevelRegistry
                {
                    RegKey = key,
                    RegName = name,
                    RegBlobVal = value
                };

                persister.SaveOrUpdate(resource);

                // The commit comes before the using block disposes the persister.
                persister.Commit();
            }
        }
    }
}
