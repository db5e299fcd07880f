/*
 * Exposes sub-region records through the generic multi-language CRUD base. It pairs
 * SubRegionAllEntity with SubRegionLanguageEntity and maps them to SubRegionDTO through the
 * injected multi-language repository. All behaviour comes from the base class. The constructor
 * only sets ModuleNo 400 and ProgramNo 10.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Organization
{
    public class SubRegionBusiness : GenericLanguageCrudBusiness<SubRegionAllEntity, SubRegionLanguageEntity, SubRegionDTO>,
        ISubRegionBusiness
    {

        public SubRegionBusiness(IMultiLanguageRepository<SubRegionAllEntity, SubRegionLanguageEntity> repository)
            : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 10;
        }
    }
}
