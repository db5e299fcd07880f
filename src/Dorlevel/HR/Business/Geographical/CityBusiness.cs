/*
 * Exposes city records through the generic code-based CRUD base, using the code repository passed
 * in. Unlike the country, town and locality classes, it uses the code variants of both base class
 * and repository. The constructor fixes ModuleNo 400 and ProgramNo 12.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Geographical;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Geographical
{
    public class CityBusiness : GenericCodeCrudBusiness<CitiesEntity, CityDTO>, ICityBusiness
    {
        public CityBusiness(ICodeRepository<CitiesEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 12;
        }
    }
}
