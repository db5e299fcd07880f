namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Body of the plain bridge login, and the base for the dorlevel variant.
    /// </summary>
    public class BridgeLoginRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Language { get; set; }
        public string Platform { get; set; }
    }
}
