namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Value is typed object, so its runtime type depends on how the JSON is deserialized.
    /// </summary>
    public class BridgeMethodResponse
    {
        public object Value { get; set; }
    }
}
