namespace ValvaTia.Shared.Models.DTOs
{
    /// <summary>
    /// Navigator Web API'nin (api/Auth/Token) verdiği erişim anahtarı; RevokeTokenCommand ile geri alınır.
    /// </summary>
    public class AccessTokenDto
    {
        public string Token { get; set; }
    }
}
