using Newtonsoft.Json;

namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// It identifies a DTO object of an Entity Class with a unique key.
    /// Implementation is optional for the DTO objects.
    /// </summary>
    public interface IMayHaveEntityId
    {
        /// <summary>
        /// Related entity Id. Must be handled only in Business Layer, not to be used anywhere.
        /// </summary>
        [JsonIgnore]
        int? EntityId { get; set; }
    }
}
