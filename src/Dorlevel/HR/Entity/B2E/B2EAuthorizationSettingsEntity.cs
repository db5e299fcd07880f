using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// A named on/off flag grouped under an authorization Type, identified by Id.
    /// </summary>
    public class B2EAuthorizationSettingsEntity : NEntity
    {
        public int Id { get; set; }

        public int Type { get; set; }

        public string Name { get; set; }

        public bool Value { get; set; }

        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }
    }
}
