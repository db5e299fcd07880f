namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Sent to the login/dorlevel endpoint; adds a company list to the base login fields.
    /// </summary>
    public class BridgeDorlevelLoginRequest : BridgeLoginRequest
    {
        public string[] Companies { get; set; }
    }
}
