namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Returned by both login overloads of BridgeServiceClient.
    /// </summary>
    public class BridgeLoginResponse
    {
        public string SessionId { get; set; }
        public int UserId { get; set; }
        public bool IsAdmin { get; set; }
        public string BridgeInstance { get; set; }
    }
}
