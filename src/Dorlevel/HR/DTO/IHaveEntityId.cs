using Newtonsoft.Json;

namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Both members carry JsonIgnore, so they are meant to stay out of JSON.
    /// </summary>
    public interface IHaveEntityId
    {
        [JsonIgnore]
        int EntityId { get; set; }
        [JsonIgnore]
        bool NoAutoEntityId { get; set; }
    }

}
