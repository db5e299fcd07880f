using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Api;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.DTO;
using System.Linq;

namespace Dorlevel.HR.Business.Employee.Api
{
    public class EmployeeBusiness : Base.HrBaseBusiness, IEmployeeBusiness, ISsoLicenseParams
    {
        private readonly IRepository<EmployeeGeneralEntity> _employeeGeneralRepository;
        private readonly IRepository<EmployeeProfilePhotoEntity> _photoRepository;
        private readonly IEmployeeRepository _employeeRepository;

        public IRepository<PositionHistoryListEntity> PositionHistoryRepository { get; set; }

        public short ModuleNo { get; set; }
        public int ProgramNo { get; set; }
        public EmployeeBusiness(IEmployeeRepository employeeRepository, IRepository<EmployeeGeneralEntity> employeeGeneralRepository, IRepository<EmployeeProfilePhotoEntity> photoRepository)
        {
            _employeeRepository = employeeRepository;
            _employeeGeneralRepository = employeeGeneralRepository;
            _photoRepository = photoRepository;
            ModuleNo = 401;
            ProgramNo = 1;
        }

        public IPagedResult<EmployeeSummaryDTO> GetEmployeeSummaries(FilterDTO filterDto)
        {
            var result = _employeeGeneralRepository.GetPageOf(filterDto);

            var resultItems = result.Items.Select(e =>
            {
                return new EmployeeSummaryDTO().InjectFrom(e, false);

            }).ToList();

            return new PagedResultDto<EmployeeSummaryDTO>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = resultItems,
                TotalCount = result.TotalCount
            };
        }


        [PostSharp.Patterns.Contracts.Ignore]
        public bool HasProfilePhotoByEmployeeId(int employeeId)
        {
            return _photoRepository.Get(i => i.EmployeeId == employeeId && i.ProfilePhoto != null).Assigned();
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public void UploadProfilePhotoByEmployeeId(int employeeId, byte[] stream)
        {
            _photoRepository.Update(new EmployeeProfilePhotoEntity
            {
                EmployeeId = employeeId,
                ProfilePhoto = stream
            });
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public byte[] GetProfilePhotoByEmployeeId(int employeeId)
        {
            var emp = _photoRepository.GetById(employeeId);
            if (!emp.Assigned())
            {
                return null;
            }

            return emp.ProfilePhoto;
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public EmployeeRootDTO GetByEmployeeId(int employeeId)
        {
            return _employeeRepository.GetByEmployeeId(employeeId).InjectFrom<EmployeeRootDTO>();
        }

        public EmployeeRootDTO GetByEmployeeId(int employeeId, ExpandableFilterDTO filter)
        {
            return _employeeRepository.GetByEmployeeId(employeeId, filter).InjectFrom<EmployeeRootDTO>();
        }

        public IPagedResult<EmployeeRootDTO> GetEmployees(FilterDTO filter)
        {
            var result = _employeeRepository.GetEmployees(filter);
            var resultItems = result.Items.Select(e =>
            {
                return new EmployeeRootDTO().InjectFrom(e, false);

            }).ToList();
            return new PagedResultDto<EmployeeRootDTO>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = resultItems,
                TotalCount = result.TotalCount
            };
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public int CreateAndGetEmployeeId(EmployeeRootDTO employee)
        {
            return _employeeRepository.CreateAndGetEmployeeId(employee.InjectFrom<EmployeeRoot>());
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public void UpdateEmployee(EmployeeRootDTO employee)
        {
            _employeeRepository.Update(employee.InjectFrom<EmployeeRoot>());
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public void DeleteByEmployeeId(int employeeId)
        {
            _employeeRepository.DeleteById(employeeId);
        }

        [PostSharp.Patterns.Contracts.Ignore]
        public bool IsExists(int employeeId)
        {
            return _photoRepository.IsExists(employeeId);
        }

        public IPagedResult<EmployeePositionHistoryDTO> GetPositionHistories(int employeeId, FilterDTO filter)
        {
            if (filter.Criteria.NotAssigned())
            {
                filter.Criteria = new NCriteria("EmployeeId", NCrType.EqualTo, employeeId);
            }
            else
            {
                filter.Criteria &= new NCriteria("EmployeeId", NCrType.EqualTo, employeeId);
            }

            var result = PositionHistoryRepository.GetPageOf(filter);

            var resultItems = result.Items.Select(e =>
            {
                return new EmployeePositionHistoryDTO().InjectFrom(e, false);

            }).ToList();
            return new PagedResultDto<EmployeePositionHistoryDTO>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = resultItems,
                TotalCount = result.TotalCount
            };
        }

        public EmployeePositionHistoryDTO GetPositionHistoryByOrgHistoryId(int employeeId, int orgHistoryId, ExpandableFilterDTO filter)
        {
            var data = PositionHistoryRepository.Get(i => i.EmployeeId == employeeId && i.PositionItemId == orgHistoryId);
            if (!data.Assigned())
            {
                return null;
            }

            return data.InjectFrom<EmployeePositionHistoryDTO>(filter);
        }

        /// <summary>
        /// A page of the employees' custom-search rows (EmployeeCustomSearchEntity) that meet the filter.
        /// </summary>
        public IPagedResult<EmployeeCustomSearchDTO> GetEmployeeCustomSearchList(FilterDTO filter)
        {
            var result = Dorlevel.HR.DataAccess.Filtering.FilterDao.GetPageOf<EmployeeCustomSearchEntity>(filter);

            return new PagedResultDto<EmployeeCustomSearchDTO>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = result.Items.Select(e => new EmployeeCustomSearchDTO().InjectFrom(e, false)).ToList(),
                TotalCount = result.TotalCount
            };
        }
    }
}
