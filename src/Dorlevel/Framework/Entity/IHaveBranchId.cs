using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity
{
    public interface IHaveBranchId
    {
        /// <summary>
        /// Name matches NEntityMetadata.BRANCH_ID, so keep both in step.
        /// </summary>
        int BranchId { get; set; }

        bool NoAutoBranchId { get; set; }
    }
}
