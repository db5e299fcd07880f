namespace Dorlevel.HR.Lib.DTO
{
    /// <summary>
    /// Plain data carrier. UserId is 0 when it is not set.
    /// </summary>
    public class SsoUserInfoDto
    {
        public string UserInfo { get; set; }
        public int UserId { get; set; }
    }
}
