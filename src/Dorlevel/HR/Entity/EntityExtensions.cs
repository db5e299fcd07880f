using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.HR.Entity
{
    public static class EntityExtensions
    {
        /// <summary>
        /// An EntityId of -1 marks a general entity. A null entity gives false.
        /// </summary>
        public static bool IsGeneralEntity(this IHaveEntityId entity)
        {
            return (entity != null && entity.EntityId == -1);
        }

        /// <summary>
        /// Same test as IsGeneralEntity, returned as YesNoEnum; null gives No.
        /// </summary>
        public static YesNoEnum IsGeneralEntityEnum(this IHaveEntityId entity)
        {
            return ((entity != null && entity.EntityId == -1) ? YesNoEnum.Yes : YesNoEnum.No);
        }

        public static string GetDisplayName(Enum @enum)
        {
            return NLanguageResource.Translate(@enum);
        }
    }
}
