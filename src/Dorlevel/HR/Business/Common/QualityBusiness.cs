/*
 * Handles quality records through the company-aware CRUD base and adds a check for whether a
 * record with a given name already exists.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;
using PostSharp.Patterns.Diagnostics;

namespace Dorlevel.HR.Business.Common
{
    public class QualityBusiness : CompanyAwareCrudBusiness<QualityEntity, QualityDTO>, IQualityBusiness
    {
        public QualityBusiness(IRepository<QualityEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 80;
        }

        /// <summary>
        /// PostSharp's Log aspect wraps calls to this method with logging.
        /// </summary>
        [Log]
        public bool IsExistsByName(string name)
        {
            // The name is compared whole against Name, so only an equal name counts as existing,
            // not a partial one.
            return Repository.Get(x => name == x.Name).Assigned();
        }
    }
}
