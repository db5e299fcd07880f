namespace ValvaTia.Shared.Models.Commands.Auth
{
    /// <summary>
    /// Holds the token string to revoke.
    /// </summary>
    public class RevokeTokenCommand : ICommand
    {
        public string Token { get; set; }
    }
}
