namespace ManagedBridge
{
    /// <summary>
    /// Identifies the caller's session and SSO user for bridge calls.
    /// </summary>
    public interface IBridgeParameters
    {
        /// <summary>
        /// Contextinfo processId(ASPSessionId)
        /// </summary>
        string ProcessId { get; set; }

        /// <summary>
        /// Sso User ID
        /// </summary>
        int SsoUserId { get; set; }
    }
}
