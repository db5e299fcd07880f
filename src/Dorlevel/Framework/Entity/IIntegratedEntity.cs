using System.Linq;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Implemented by entities whose records can also come from an external system.
    /// </summary>
    public interface IIntegratedEntity
    {
        /// <summary>
        /// Entity integration key, unique for records from an external system.
        /// </summary>
        string IntegrationKey { get; set; }
    }
}
