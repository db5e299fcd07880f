using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Hibernate.Common;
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

        /// <summary>
        /// Entity'nin (tam tip adı) kimlik alanlarının property adları
        /// </summary>
        public static string[] GetIdentifierFields(this string entityName)
        {
            return GetEntityMetadata(entityName).IdentifierProperties;
        }

        /// <summary>
        /// Entity'nin kimlik değeri (NHibernate eşlemesindeki id property'si)
        /// </summary>
        public static object GetEntityId(this NEntity entity)
        {
            return SessionManager.SessionFactory.GetClassMetadata(entity.GetRealType()).GetIdentifier(entity);
        }
    }
}
