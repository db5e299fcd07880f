using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Links one employee to an authorization Type. EID comes from Id, so one employee can hold
    /// several rows.
    /// </summary>
    public class B2EAuthorizationProviderEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual int Type { get; set; }

        public virtual int EmployeeId { get; set; }

        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }
    }
}
