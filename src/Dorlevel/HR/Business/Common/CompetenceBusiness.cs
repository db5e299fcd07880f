/*
 * Serves competence records through the generic CRUD base and adds two lookups keyed by the pair
 * of quality code and competence code. One is an existence test; the other fetches the match and
 * maps it into a DTO under a caller-supplied expansion filter.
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
    public class CompetenceBusiness : GenericCrudBusiness<CompetenceEntity, CompetenceDTO>, ICompetenceBusiness
    {
        public CompetenceBusiness(IRepository<CompetenceEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 80;
        }

        /// <summary>
        /// PostSharp's Log aspect wraps calls to this method with logging.
        /// </summary>
        [Log]
        public bool IsExistsByQuality(int qualityCode, int code)
        {
            // Both codes must match, so the same competence code under a different quality code
            // counts as absent.
            return Repository.Get(i => i.QualityCode == qualityCode && i.Code == code).Assigned();
        }

        [Log]
        public CompetenceDTO GetByQuality(int qualityCode, int code, ExpandableFilterDTO filter)
        {
            var entity = Repository.Get(i => i.QualityCode == qualityCode && i.Code == code);
            // When nothing matches, the result is null rather than an empty DTO, so callers must
            // check before use.
            if (!entity.Assigned())
                return null;
            // The filter goes to InjectFrom together with the entity to build the returned DTO.
            var dto = entity.InjectFrom<CompetenceDTO>(filter);
            return dto;
        }
    }
}
