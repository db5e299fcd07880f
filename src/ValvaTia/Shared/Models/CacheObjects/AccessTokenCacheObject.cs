namespace ValvaTia.Shared.Models.CacheObjects
{
    /// <summary>
    /// Cache entry for an access token; it tracks only whether the token was revoked.
    /// </summary>
    public class AccessTokenCacheObject
    {
        public bool Revoked { get; set; }
    }
}
