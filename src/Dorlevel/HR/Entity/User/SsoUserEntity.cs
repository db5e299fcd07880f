using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.Entity.User
{
    /// <summary>
    /// Unlike the other entities in this set, these members are not virtual, so a subclass cannot
    /// override them. EID is Id as text.
    /// </summary>
    public class SsoUserEntity : NEntity
    {
        public int Id { set; get; }
        public string Username { set; get; }
        public string Password { set; get; }
        public string DomainUserName { set; get; }
        public string NameSurname { set; get; }
        public string UserSid { set; get; }
        public bool IsAdmin { set; get; }
        public bool LocalDataProcessed { set; get; }
        public bool IsEnabled { set; get; }
        public int WFUserId { set; get; }
        public string Email { set; get; }
        public bool ChangePass { set; get; }
        public int UserType { set; get; }
        public string MobilePhone { set; get; }
        public override string EID { get { return Id.ToString(); } }
    }
}
