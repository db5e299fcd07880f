/*
 * Exposes convicted categories through the generic CRUD base with no extra behaviour; the
 * constructor only passes the repository down and sets fixed module and program numbers on the
 * base.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class ConvictedCategoryBusiness : GenericCrudBusiness<ConvictedCategoryEntity, ConvictedCategoryDTO>, IConvictedCategoryBusiness
    {
        public ConvictedCategoryBusiness(IRepository<ConvictedCategoryEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 27;
        }
    }
}
