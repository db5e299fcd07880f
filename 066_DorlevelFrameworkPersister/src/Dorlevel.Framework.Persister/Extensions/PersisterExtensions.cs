using Dorlevel.Framework.Persister.Metadata;

namespace Dorlevel.Framework.Persister.Extensions
{
    /// <summary>
    /// Persister yardımcıları: bir entity'nin NHibernate eşleme bilgisi (önbellekten, PersisterMetadataCache)
    /// </summary>
    public static class PersisterExtensions
    {
        public static EntityPersisterMetadata GetEntityMetadata(string entityName)
        {
            return PersisterMetadataCache.GetMetadata(entityName);
        }
    }
}
