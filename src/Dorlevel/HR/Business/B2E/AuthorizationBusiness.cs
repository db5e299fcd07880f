/*
 * Works out which portal features each employee may use, and keeps a table of employee-and-feature
 * rows that this lookup reads. Each authorization rule has a feature type number and optional
 * organization codes. Settings rows switch each type on or off. Whenever rules are added, updated
 * or deleted, the rows for the affected type are rebuilt by matching the rule criteria against
 * position history records. GetAuthorizationInfo combines the settings, the rules and the rows
 * into one set of flags, and TypeList offers only the enabled types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.B2E;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Business.B2E
{
    /// <summary>
    /// The base class supplies Repository, Map and GetById for the authorization rules. The three
    /// extra repositories hold the derived per-employee rows, position history and the per-type
    /// switches.
    /// </summary>
    public class AuthorizationBusiness : GenericCrudBusiness<B2EAuthorizationEntity, B2EAuthorizationDTO>,
        IAuthorizationBusiness
    {
        /// <summary>
        /// Holds one row per employee and type that was granted by a rule. These rows are deleted
        /// and recreated freely, so they can always be rebuilt from the rules.
        /// </summary>
        private readonly IRepository<B2EAuthorizationProviderEntity> _providerRepository;
        private readonly IRepository<PositionHistoryEntity> _positionHistoryRepository;
        /// <summary>
        /// Each settings row pairs a Type with a bool Value. A false Value hides that type in
        /// TypeList and keeps it out of GetAuthorizationInfo.
        /// </summary>
        private readonly IRepository<B2EAuthorizationSettingsEntity> _settingsRepository;

        public AuthorizationBusiness(IRepository<B2EAuthorizationEntity> repository,
            IRepository<B2EAuthorizationProviderEntity> providerRepository,
            IRepository<PositionHistoryEntity> positionHistoryRepository,
            IRepository<B2EAuthorizationSettingsEntity> settingsRepository) : base(repository)
        {
            _providerRepository = providerRepository;
            _positionHistoryRepository = positionHistoryRepository;
            _settingsRepository = settingsRepository;
        }

        #region Authorization

        public AuthorizationDisplayDTO GetAuthorizationInfo(int employeeId)
        {
            var displayDto = new AuthorizationDisplayDTO();
            // An id of -1 returns a DTO with every flag left at its default, without reading any
            // repository.
            if (employeeId == -1)
            {
                return displayDto;
            }

            var settingsList = _settingsRepository.GetAll();
            foreach (var setting in settingsList)
            {
                if (setting.Value)
                {
                    // An enabled type with no rule at all is open to everyone. For example, if
                    // setting Type 3 is true and no rule has Type 3, Announcements is set for any
                    // employee.
                    var couldNotFind = Repository.Count(i => i.Type == setting.Type) == 0;
                    if (couldNotFind)
                    {
                        displayDto = SetDtoWithType(displayDto, setting.Type);
                    }
                }
            }

            // Provider rows count only for enabled types, so a row left behind for a disabled type
            // grants nothing.
            var availableAuthorizations = settingsList.Where(i => i.Value).ToList();
            var providerEntityList = _providerRepository.GetAll(i => i.EmployeeId == employeeId);
            foreach (var item in providerEntityList)
            {
                if (availableAuthorizations.Any(i => i.Type == item.Type))
                {
                    displayDto = SetDtoWithType(displayDto, item.Type);
                }
            }

            return displayDto;
        }

        /// <summary>
        /// Mutates the DTO it is given and returns that same instance. Types 1 to 20 each set one
        /// flag. Any other value leaves the DTO unchanged.
        /// </summary>
        public AuthorizationDisplayDTO SetDtoWithType(AuthorizationDisplayDTO dto, int type)
        {
            switch (type)
            {
                case 1:
                    dto.Payroll = true;
                    break;
                case 2:
                    dto.HappyDays = true;
                    break;
                case 3:
                    dto.Announcements = true;
                    break;
                case 4:
                    dto.FindEmployee = true;
                    break;
                case 5:
                    dto.WhoStarts = true;
                    break;
                case 6:
                    dto.CommonDocuments = true;
                    break;
                case 7:
                    dto.News = true;
                    break;
                case 8:
                    dto.Photos = true;
                    break;
                case 9:
                    dto.Debit = true;
                    break;
                case 10:
                    dto.Suggestion = true;
                    break;
                case 11:
                    dto.Survey = true;
                    break;
                case 12:
                    dto.AdvanceRequest = true;
                    break;
                case 13:
                    dto.OrganizationChart = true;
                    break;
                case 14:
                    dto.MyRequests = true;
                    break;
                case 15:
                    dto.Approval = true;
                    break;
                case 16:
                    dto.WaitingOperations = true;
                    break;
                case 17:
                    dto.PersonalRequest = true;
                    break;
                case 18:
                    dto.EmployeeDocuments = true;
                    break;
                case 19:
                    dto.WhoIsAbsent = true;
                    break;
                case 20:
                    dto.Advertisements = true;
                    break;
            }

            return dto;
        }

        /// <summary>
        /// Each rule of the type triggers a full rebuild of that type's rows. If the type has no
        /// rules, nothing is deleted or rebuilt.
        /// </summary>
        public void ReCalculateWithType(int type, bool isFullDelete = false)
        {
            var filteredAuthorizations = Repository.GetAll(i => i.Type == type);
            foreach (var authorizationEntity in filteredAuthorizations)
            {
                CalculateAppropriateEmployees(authorizationEntity.InjectFrom<B2EAuthorizationDTO>(), true, isFullDelete);
            }
        }

        /// <summary>
        /// The add path only appends rows for this one rule. The update or delete path must rebuild
        /// the whole type, because other rules of the same type can grant the same employees.
        /// </summary>
        public void CalculateAppropriateEmployees(B2EAuthorizationDTO dto, bool isDeleteOrUpdateOpr = false,
            bool isFullDelete = false)
        {
            if (isDeleteOrUpdateOpr)
            {
                // Loads every provider row and filters them in memory. Then it removes all rows of
                // this type, whichever rule created them.
                var providersToDelete = _providerRepository.GetAll().Where(i => i.Type == dto.Type);
                foreach (var entity in providersToDelete)
                {
                    _providerRepository.Delete(entity);
                }

                // The rules are read after the caller's own create, update or delete. In Delete,
                // this means the removed rule no longer contributes rows.
                var filteredAuthorizations = Repository.GetAll(i => i.Type == dto.Type);
                if (!isFullDelete)
                {
                    foreach (var authorizationEntity in filteredAuthorizations)
                    {
                        FillProviderWithDto(authorizationEntity.InjectFrom<B2EAuthorizationDTO>());
                    }
                }
                else
                {
                    // With isFullDelete, the rules of this type are removed as well, so nothing is
                    // rebuilt.
                    foreach (var authorizationEntity in filteredAuthorizations)
                    {
                        Repository.Delete(authorizationEntity);
                    }
                }
            }
            else
            {
                FillProviderWithDto(dto);
            }
        }

        public void FillProviderWithDto(B2EAuthorizationDTO dto)
        {
            // The existing rows are read once, before the loop. Rows created inside this loop are
            // not in this list, so the duplicate check only covers rows that existed beforehand.
            var providerList = _providerRepository.GetAll();
            var employees = GetEmployeesWithCriteria(dto);
            foreach (var employee in employees)
            {
                // EmployeeId is nullable. Calling .Value on a record without an employee id throws
                // InvalidOperationException.
                SaveProviderNotExist(employee.EmployeeId.Value, dto.Type, providerList);
            }
        }

        public IList<PositionHistoryEntity> GetEmployeesWithCriteria(B2EAuthorizationDTO dto)
        {
            // Filters build up with AND. A code that is null or empty adds no condition, so a rule
            // with no codes matches every record that has an EndDate.
            var filter = new FilterDTO()
            {
                Criteria = new NCriteria("EndDate", NCrType.IsNotNull, string.Empty, false)
            };
            if (!string.IsNullOrEmpty(dto.PositionCode))
            {
                filter.Criteria &= new NCriteria("PositionCode", NCrType.Eq, dto.PositionCode, false);
            }

            if (!string.IsNullOrEmpty(dto.MainRegionCode))
            {
                filter.Criteria &= new NCriteria("MainRegionCode", NCrType.Eq, dto.MainRegionCode, false);
            }

            if (!string.IsNullOrEmpty(dto.SubRegionCode))
            {
                filter.Criteria &= new NCriteria("SubRegionCode", NCrType.Eq, dto.SubRegionCode, false);
            }

            if (!string.IsNullOrEmpty(dto.SectionCode))
            {
                filter.Criteria &= new NCriteria("SectionCode", NCrType.Eq, dto.SectionCode, false);
            }

            if (!string.IsNullOrEmpty(dto.DepartmentCode))
            {
                filter.Criteria &= new NCriteria("DepartmentCode", NCrType.Eq, dto.DepartmentCode, false);
            }

            if (!string.IsNullOrEmpty(dto.UnitCode))
            {
                filter.Criteria &= new NCriteria("UnitCode", NCrType.Eq, dto.UnitCode, false);
            }

            if (!string.IsNullOrEmpty(dto.PositionCode))
            {
                filter.Criteria &= new NCriteria("PositionCode", NCrType.Eq, dto.PositionCode, false);
            }

            // The collar filter is skipped only when the string form of CollarType is empty.
            if (!string.IsNullOrEmpty(dto.CollarType.ToString()))
            {
                filter.Criteria &= new NCriteria("InternalEmployeeCollar", NCrType.Eq, dto.CollarType, false);
            }

            // Returns the Items of the single page that the repository gives back for this filter.
            var employees = _positionHistoryRepository.GetPageOf(filter).Items;
            return employees;
        }

        public void SaveProviderNotExist(int employeeId, int type, IList<B2EAuthorizationProviderEntity> providerList)
        {
            // An employee is skipped if it already has a row of this type in the supplied list.
            var isContains = providerList.Any(i => i.EmployeeId == employeeId && i.Type == type);
            if (!isContains)
            {
                SaveProvider(employeeId, type);
            }
        }

        public void SaveProvider(int employeeId, int type)
        {
            var providerEntity = new B2EAuthorizationProviderEntity()
            {
                EmployeeId = employeeId,
                Type = type
            };

            _providerRepository.Create(providerEntity);
        }

        public void AddAllEmployeesToProvider()
        {
            // Every provider row is removed first. The rows are then recreated from all rules.
            // Each FillProviderWithDto call re-reads the rows, so rules that share a type do not
            // duplicate an employee.
            var providersToDelete = _providerRepository.GetAll();
            foreach (var item in providersToDelete)
            {
                _providerRepository.Delete(item);
            }

            var allAuthorizations = Repository.GetAll();
            foreach (var authorization in allAuthorizations)
            {
                FillProviderWithDto(authorization.InjectFrom<B2EAuthorizationDTO>());
            }
        }

        public void AddEmployeeToProvider(int employeeId)
        {
            // An id of 0 is ignored.
            if (employeeId != 0)
            {
                //İşçiyi listeden çıkar daha sonra tekrar değerlere göre ekle
                var employees = _providerRepository.GetAll(i => i.EmployeeId == employeeId);
                foreach (var entity in employees)
                {
                    _providerRepository.Delete(entity);
                }

                var allAuthorizations = Repository.GetAll();
                foreach (var auth in allAuthorizations)
                {
                    // Runs the full criteria query for every rule just to test one employee. The
                    // cost grows with the number of rules times the number of matching records.
                    var employeesCalc = GetEmployeesWithCriteria(auth.InjectFrom<B2EAuthorizationDTO>());
                    var isAddUser = employeesCalc.Any(i => i.EmployeeId == employeeId);
                    if (isAddUser)
                    {
                        // The rows are re-read for each matching rule, so two rules of the same
                        // type add the employee only once.
                        SaveProviderNotExist(employeeId, auth.Type, _providerRepository.GetAll());
                    }
                }
            }
        }

        public void AddMultipleEmployeeToProvider(IEnumerable<int> employeeIds)
        {
            // Each id does its own delete and full scan of the rules, one after another.
            foreach (var id in employeeIds)
            {
                AddEmployeeToProvider(id);
            }
        }

        public void DeleteEmployeeFromProvider(int employeeId)
        {
            // An id of 0 is ignored, as in AddEmployeeToProvider.
            if (employeeId != 0)
            {
                var employeesToDelete = _providerRepository.GetAll(i => i.EmployeeId == employeeId);
                foreach (var entity in employeesToDelete)
                {
                    _providerRepository.Delete(entity);
                }
            }
        }

        #region EntranceCRUD

        /// <summary>
        /// Returns true only when the type's setting is enabled and at least one rule of that type
        /// exists. First throws InvalidOperationException if the type has no settings row.
        /// </summary>
        public bool IsDifferentWithValue(int type)
        {
            if (_settingsRepository.GetAll(i => i.Type == type).First().Value)
            {
                if (Repository.GetAll(i => i.Type == type).Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        public List<System.Web.Mvc.SelectListItem> TypeList()
        {
            // The list starts with every enum member. The text comes from Translate, and the value
            // is the member's number.
            var items = Enum.GetValues(typeof(AuthorizationEnum)).Cast<AuthorizationEnum>().Select(i =>
                new System.Web.Mvc.SelectListItem()
                {
                    Text = i.Translate(),
                    Value = ((int) i).ToString()
                }).ToList();
            var settingsList = _settingsRepository.GetAll();
            foreach (var setting in settingsList)
            {
                if (!setting.Value)
                {
                    // Removes the item for each disabled type. First throws if a disabled
                    // setting's Type matches no remaining item.
                    items.Remove(items.First(i => i.Value.ToInt() == setting.Type));
                }
            }

            return items;
        }

        public override void Update(B2EAuthorizationDTO dto)
        {
            // The codes are cleaned before saving, so that both the stored rule and the rebuild
            // see null instead of "0".
            dto = CheckAndFixBrokenCodes(dto);
            Repository.Update(Map(dto));
            // Rebuilds only the rows for the type now held in the DTO.
            CalculateAppropriateEmployees(dto, true);
        }

        public void Delete(int id)
        {
            // The rule is read before it is deleted because its Type is needed for the rebuild
            // afterwards.
            var entityDto = GetById(id);
            Repository.DeleteById(id);
            CalculateAppropriateEmployees(entityDto, true);
        }

        public int Add(B2EAuthorizationDTO dto)
        {
            dto = CheckAndFixBrokenCodes(dto);
            // The new id is written back into the DTO before the rows are filled, and is then
            // returned to the caller.
            dto.Id = Repository.CreateAndGetId(Map(dto));
            CalculateAppropriateEmployees(dto);
            return dto.Id;
        }

        /// <summary>
        /// A code of "0" is treated as no selection and becomes null. For example, MainRegionCode
        /// "0" becomes null, so GetEmployeesWithCriteria adds no MainRegionCode condition. The same
        /// DTO instance is changed and returned.
        /// </summary>
        public B2EAuthorizationDTO CheckAndFixBrokenCodes(B2EAuthorizationDTO dto)
        {
            if (dto.MainRegionCode == 0.ToString())
            {
                dto.MainRegionCode = null;
            }

            if (dto.SubRegionCode == 0.ToString())
            {
                dto.SubRegionCode = null;
            }

            if (dto.SectionCode == 0.ToString())
            {
                dto.SectionCode = null;
            }

            if (dto.DepartmentCode == 0.ToString())
            {
                dto.DepartmentCode = null;
            }

            if (dto.UnitCode == 0.ToString())
            {
                dto.UnitCode = null;
            }

            if (dto.PositionCode == 0.ToString())
            {
                dto.PositionCode = null;
            }

            return dto;
        }

        #endregion

        #endregion
    }
}
