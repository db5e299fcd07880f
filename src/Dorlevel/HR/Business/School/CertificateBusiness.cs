using AutoMapper;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Employee;


namespace Dorlevel.HR.Business.School
{
    public class CertificateBusiness : GenericCrudBusiness<CertificateEntity, CertificateDTO>, ICertificateBusiness
    {
        public CertificateBusiness(IRepository<CertificateEntity> repository) : base(repository)
        {
            // Module 400 is shared by every School business; program 15 tells this one apart.
            ModuleNo = 400;
            ProgramNo = 15;
        }
    }
}
