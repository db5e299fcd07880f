namespace Dorlevel.HR.Business.Integration
{
    /// <summary>
    /// Plain holder for a user name and password, with no behaviour of its own.
    /// </summary>
    public class LoginInformation
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
