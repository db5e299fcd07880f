namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer serializes every public read-write
    /// property implicitly.
    /// </summary>
    public class CheckPasswordDTO
    {
        public int UserId { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
        public string NewPassword { get; set; }
    }
}
