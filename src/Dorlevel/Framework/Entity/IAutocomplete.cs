using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Minimal id, name and description shape for autocomplete lookups.
    /// </summary>
    public interface IAutocomplete
    {
        long Id { get; set; }

        string Name { get; set; }

        string Description { get; set; }
    }
}
