using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Entity
{
    public interface IHaveEntityId
    {
        /// <summary>
        /// Name matches NEntityMetadata.ENTITY_ID, so keep both in step.
        /// </summary>
        int EntityId { get; set; }

        bool NoAutoEntityId { get; set; }
    }
}
