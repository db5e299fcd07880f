using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Migration;
using Dorlevel.Framework.DynamicQuery;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    public class PayslipToHrMigraterEntity : NEntity
    {
        /// <summary>
        /// external Sürümündeki EmployeeId
        /// </summary>
        public virtual int EmployeeId { get; set; }
        
        /// <summary>
        /// Full External Sürümündeki GROUP_ID
        /// </summary>
        public virtual int? GroupId { get; set; }
        

        public override string EID
        {
            get
            {
                // EID has no setter and always follows EmployeeId, so changing EmployeeId changes
                // EID; an unset EmployeeId gives "0" rather than null or empty.
                return EmployeeId.ToString();
            }
        }
    }
}
