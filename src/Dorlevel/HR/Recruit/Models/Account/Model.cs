using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Recruit.Models.Account
{
    /// <summary>
    /// Groups the log-on and sign-up models so both travel together in one model.
    /// </summary>
    public class LogOnRootModel : IModel
    {
        public CustomerLogOnModel CustomerLogOn { get; set; }
        public CustomerSignUpModel CustomerSignUp { get; set; }
    }
}
