namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Posted to the method endpoint; Parameters serialize as a JSON array of mixed values.
    /// </summary>
    public class BridgeMethodRequest
    {
        public string InstanceName { get; set; }
        public string ServiceName { get; set; }
        public string SessionId { get; set; }
        public string MethodName { get; set; }
        public object[] Parameters { get; set; }
    }
}
