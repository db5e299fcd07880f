/*
 * Computes, stores and reads employee earned-leave entitlement records, along with a separate set
 * of next-entitlement records. Calculation runs from CalculateEarnedLeaveForAllEmployee into
 * GetEarnedLeaveDTO. There, strategies resolved by CalculationHelper supply the earning date, a
 * service value and an optional rule adjustment, and the matching definition value is split into
 * period records; nothing is saved at this stage. Add persists such a list, GetEarnedLeaveRoot
 * pairs it with each employee's next entitlement from GetNextEarnedLeave, and AddEarnedLeavesNext
 * replaces the stored next records. The other methods cover single-record add, edit and delete,
 * paging, validation, day totals, and a job that moves the calculation base date forward after
 * unpaid leave.
 */
using Dorlevel.Common.Products.Absence;
using Dorlevel.Common.Products.Enums.ProductEnums;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.Framework.Core.DataAccess.Result;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Absentee
{
    /// <summary>
    /// Holds no fields, so every call works only from its arguments and the data layer, and
    /// instances can be created freely per call.
    /// </summary>
    public class EarnedLeave
    {
        /// <summary>
        /// Reads one page of earned-leave entities that match the criteria and ordering, then hands
        /// the rows to setPageOfEntity for mapping and the total estimate.
        /// </summary>
        public PageOf<EarnedLeaveDTO> GetEarnedLeaveList(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            List<EarnedLeaveEntity> pageOfEntity = BaseDAO.GetEntitiesByFilterAlias<EarnedLeaveEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOfEntity, page, pageSize);
        }
        /// <summary>
        /// Maps each entity to a DTO and estimates Total without a count query, treating page as
        /// 1-based. A short page is taken as the last one, so page 3 of size 20 with 7 rows gives
        /// (3-1)*20+7 = 47. A full page gives page*pageSize+1, so page 3 full gives 61: one more
        /// than is known, signalling that further rows may exist.
        /// </summary>
        PageOf<EarnedLeaveDTO> setPageOfEntity(List<EarnedLeaveEntity> pageOf, int page, int pageSize)
        {
            List<EarnedLeaveDTO> list = new List<EarnedLeaveDTO>();
            foreach (var leave in pageOf)
            {
                list.Add((new EarnedLeaveMapper()).EntityToDto(leave));
            }
            return new PageOf<EarnedLeaveDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : (page * pageSize + 1),
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
        }

        /// <summary>
        /// Saves a batch of calculated entitlements inside one persister scope and calls Commit
        /// once, after every item has been handled.
        /// </summary>
        public void Add(List<EarnedLeaveDTO> leaveDTO)
        {
            using (NPersister persister = new NPersister())
            {
                foreach (var leave in leaveDTO)
                {

                    // A new AbsenceBusiness is created and disposed for each item, so nothing
                    // carries over from one item's check to the next.
                    using (AbsenceBusiness absenceBusiness = new AbsenceBusiness())
                    {
                        // An item is saved only when its absence type is mandatory and
                        // CheckEarnedLeaveRecord accepts it; all others are skipped without an
                        // error, so the caller cannot tell which items were stored.
                        if (leave.AbsenceType.Mandatory==YesNoEnum.Yes && absenceBusiness.CheckEarnedLeaveRecord(leave))
                        {
                            EarnedLeaveEntity entity = new EarnedLeaveMapper().DtoToEntity(leave);
                            BaseDAO.Save(entity);
                            // Saturday absence records are added only for view type id 1 and only
                            // when the type has its Saturday flag set, and always after the
                            // entitlement itself has been saved.
                            if (leave.AbsenceViewTypeId == 1 && leave.AbsenceType.AbsenteeRecordForSaturday == YesNoEnum.Yes)
                            {
                                new Leave().AddAbsenceForSaturdays(leave);
                            }
                        }
                    }
                }
                persister.Commit();
            }
        }
        /// <summary>
        /// Builds, without saving, every entitlement that falls between executionTime and
        /// executionEndTime, for each absence type, each of its definition masters and each
        /// selected employee. Because the end time is always passed on, GetEarnedLeaveDTO always
        /// applies its date-window check on this path.
        /// </summary>
        public List<EarnedLeaveDTO> CalculateEarnedLeaveForAllEmployee(int entityId, DateTime executionTime, DateTime executionEndTime)
        {
            List<EarnedLeaveDTO> earnedLeaves = new List<EarnedLeaveDTO>();
            List<EmployeeLookUpDTO> employees = new List<EmployeeLookUpDTO>();
            // The settings flag widens the employee set from the given entityId to all employees;
            // both lists are limited by the YesNoEnum.Yes argument.
            if (SettingsHelper.Instance.CalculateEarnedLeaveForAll)
            {
                employees = EmployeeBusiness.GetAllEmployeeList(Dorlevel.HR.Entity.YesNoEnum.Yes);
            }
            else
            {
                employees = EmployeeBusiness.GetEmployeeList(entityId, Dorlevel.HR.Entity.YesNoEnum.Yes);
            }
            List<AbsenceTypeDTO> allAbsenceTypes = (new AbsenceType()).GetAllAbsenceTypes();

            foreach (var absenceType in allAbsenceTypes)
            {
                List<AbsenceDefMasterDTO> masterDTOs = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceType.AbsenceTypeId);
                foreach (var masterDto in masterDTOs)
                {
                    foreach (var employee in employees)
                    {
                        List<EarnedLeaveDTO> earnedLeaveDTOs = GetEarnedLeaveDTO(employee, absenceType, masterDto, executionTime, executionEndTime);
                        // A null result means the employee earned nothing in the window or had no
                        // matching definition value; it is skipped rather than added.
                        if (earnedLeaveDTOs != null)
                        {
                            foreach (var earnedLeaveDTO in earnedLeaveDTOs)
                            {
                                earnedLeaves.Add(earnedLeaveDTO);
                            }
                        }
                    }
                }
            }
            return earnedLeaves;
        }
        /// <summary>
        /// Returns the period records one employee earns for one type and master, an empty list
        /// when TimePeriod matches no handled value, or null when the earning date lies outside the
        /// window or no definition value matches. The strategy chosen by master.CalculationDate
        /// gives the earning date, the one chosen by CalculationType gives a service value, and
        /// both feed the lookup of day and hour values.
        /// </summary>
        public List<EarnedLeaveDTO> GetEarnedLeaveDTO(EmployeeLookUpDTO employee, AbsenceTypeDTO type, AbsenceDefMasterDTO master, DateTime earnedDate, DateTime? earnedEnDate)
        {
            List<EarnedLeaveDTO> earnedLeaves = new List<EarnedLeaveDTO>();
            var calculationDate = master.CalculationDate;
            IAbsenceDateCalculation absenceDateCalculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(calculationDate);
            AbsenceCalculationDateDTO absenceCalculationDateDTO = new AbsenceCalculationDateDTO()
            {
                ForMandatory = type.Mandatory == YesNoEnum.Yes,
                EmployeeDto = employee,
                ReferenceDate = earnedDate,
            };
            var date = absenceDateCalculation.GetDate(absenceCalculationDateDTO);
            // An earning date before the reference date has already passed, so the reference is
            // moved one year ahead and the date is recalculated. For example, a reference of
            // 2024-03-01 that yields 2024-01-15 is retried with 2025-03-01.
            if (date < absenceCalculationDateDTO.ReferenceDate)
            {
                absenceCalculationDateDTO.ReferenceDate = absenceCalculationDateDTO.ReferenceDate.AddYears(1);
                date = absenceDateCalculation.GetDate(absenceCalculationDateDTO);
            }
            var between = false;
            // With an end date, the window check is inclusive at both ends. Without one, the
            // calculated date is replaced by earnedDate and the window always passes, so the
            // records start at the given date.
            if (earnedEnDate.HasValue)
            {
                between = earnedDate <= date && earnedEnDate.Value >= date;
            }
            else
            {
                date = earnedDate;
                between = true;
            }
            if (between)
            {
                var calculationType = master.CalculationType;
                IAbsenceValueCalculation absenceValueCalculation = CalculationHelper.GetInstance<IAbsenceValueCalculation>(calculationType);
                int serviceDay = absenceValueCalculation.GetValue(employee);
                // The employee's value for the master's definition type, together with the service
                // value, selects the definition row; when no row matches, absenceDefValue is null
                // and the method returns null below.
                string definitionTypeValue = new AbsenceBusiness().GetEmployeeDefTypeValue(employee, master.DefinitionType);

                AbsenceDefValuesDTO absenceDefValue = new AbsenceBusiness().GetAbsenceDefValues(master.AbsenceDefMasterId, definitionTypeValue, serviceDay);
                // A rule changes only DayValue, never HourValue. It receives the employee reloaded
                // by code and the current day value, and runs only when a definition value exists
                // and RuleDefinition is not blank.
                if (absenceDefValue != null && !string.IsNullOrWhiteSpace(master.RuleDefinition))
                {
                    IAbsenceRule absenceRule = CalculationHelper.GetInstance<IAbsenceRule>(master.RuleDefinition);
                    absenceDefValue.DayValue = absenceRule.GetValue(new EmployeeBusiness().GetEmpById(employee.Code), absenceDefValue.DayValue);
                }

                if (absenceDefValue != null)
                {
                    // TimePeriod gives the length in months of each slice of a 12-month span
                    // starting at the earning date: 12 gives one record, 6 two, 4 three, 3 four, 2
                    // six and 1 twelve. Every slice carries the full DayValue and HourValue; the
                    // amount is not divided between slices.
                    if (absenceDefValue.TimePeriod == 12)
                    {
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }
                    else if (absenceDefValue.TimePeriod == 6)
                    {
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(6), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(6), date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }
                    else if (absenceDefValue.TimePeriod == 4)
                    {
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(4), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(4), date.AddMonths(8), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(8), date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }
                    else if (absenceDefValue.TimePeriod == 3)
                    {
                        // Each boundary is taken as date.AddMonths(k) from the same base, so
                        // month-end clamping does not build up. A date of 2024-01-10 gives slices
                        // starting 01-10, 04-10, 07-10 and 10-10, and the last one ends on
                        // 2025-01-10.
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(3), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(3), date.AddMonths(6), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(6), date.AddMonths(9), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(9), date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }
                    else if (absenceDefValue.TimePeriod == 2)
                    {
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(2), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(2), date.AddMonths(4), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(4), date.AddMonths(6), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(6), date.AddMonths(8), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(8), date.AddMonths(10), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(10), date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }
                    else if (absenceDefValue.TimePeriod == 1)
                    {
                        // Since AddMonths clamps to the last valid day, a base of 2024-01-31 gives
                        // slice boundaries of 2024-02-29, 2024-03-31 and 2024-04-30, each computed
                        // directly from the 31st.
                        var earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date, date.AddMonths(1), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(1), date.AddMonths(2), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(2), date.AddMonths(3), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(3), date.AddMonths(4), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(4), date.AddMonths(5), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(5), date.AddMonths(6), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(6), date.AddMonths(7), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(7), date.AddMonths(8), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(8), date.AddMonths(9), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(9), date.AddMonths(10), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(10), date.AddMonths(11), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                        earnedLeaveDTO = GetEarnedLeaveEntity(employee.Code, type.AbsenceTypeId, master.ViewTypeId, date.AddMonths(11), date.AddMonths(12), absenceDefValue.DayValue, absenceDefValue.HourValue);
                        earnedLeaves.Add(earnedLeaveDTO);
                    }

                    // Reached for any definition value; a TimePeriod outside 1, 2, 3, 4, 6 and 12
                    // leaves the list empty, and an empty list is returned instead of null.
                    return earnedLeaves;
                }
            }
            return null;
        }
        /// <summary>
        /// Builds an unsaved entity typed as EarnedLeave and maps it to a DTO. The end date exists
        /// only on the DTO, so it is set after mapping and is not present on the entity.
        /// </summary>
        EarnedLeaveDTO GetEarnedLeaveEntity(int employeeCode, int absenceTypeId, int viewTypeId, DateTime earnedDate, DateTime endDate, int day, int hour)
        {
            EarnedLeaveEntity entity = new EarnedLeaveEntity()
            {
                EmployeeId = employeeCode,
                AbsenceTypeId = absenceTypeId,
                AbsenceViewTypeId = viewTypeId,
                EarnedDate = earnedDate,
                EarnedDay = day,
                EarnedHour = hour,
                EarnedLeaveType = EarnedLeaveTypeEnum.EarnedLeave,
            };

            var dto = new EarnedLeaveMapper().EntityToDto(entity);
            dto.EndDate = endDate;
            return dto;
        }
        /// <summary>
        /// Returns all stored records for the employee and absence type, newest EarnedDate first,
        /// or an empty list when there are none.
        /// </summary>
        public List<EarnedLeaveDTO> GetEmployeeEarnedLeave(EmployeeLookUpDTO employee, AbsenceTypeDTO absenceType)
        {
            List<EarnedLeaveDTO> earned = new List<EarnedLeaveDTO>();
            var list = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.Code && p.AbsenceTypeId == absenceType.AbsenceTypeId, 0);
            if (list.Count > 0)
            {
                var total = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.Code && p.AbsenceTypeId == absenceType.AbsenceTypeId, 0);
                var items = total.OrderByDescending(p => p.EarnedDate);
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        earned.Add(new EarnedLeaveMapper().EntityToDto(item));
                    }
                }
            }
            return earned;
        }

        /// <summary>
        /// Returns null when the id matches no entity, as checked by Assigned; otherwise it returns
        /// the mapped DTO.
        /// </summary>
        public EarnedLeaveDTO GetDto(int id)
        {
            EarnedLeaveEntity leaveEntity = BaseDAO.Get<EarnedLeaveEntity>(id);

            if (!leaveEntity.Assigned())
                return null;

            return new EarnedLeaveMapper().EntityToDto(leaveEntity);
        }
        /// <summary>
        /// Loads the entity by id and passes it straight to Delete, with no check that it exists.
        /// </summary>
        public void Delete(int id)
        {
            EarnedLeaveEntity entity = BaseDAO.Get<EarnedLeaveEntity>(id);
            BaseDAO.Delete(entity);
        }
        /// <summary>
        /// Saves one manually entered entitlement. The absence type is resolved by its code, and
        /// the record keeps the entity's default EarnedLeaveType, because that field is not copied
        /// here.
        /// </summary>
        public void AddSingle(EarnedLeaveDTO entityDto)
        {
            EarnedLeaveEntity entity = new EarnedLeaveEntity()
            {
                EmployeeId = entityDto.Employee.Code,
                EarnedDay = entityDto.EarnedDay,
                EarnedHour = entityDto.EarnedHour,
                AbsenceTypeId = new AbsenceType().GetDtoByCode(entityDto.AbsenceType.Code).AbsenceTypeId
            };
            entity.EarnedDate = entityDto.EarnedDate;
            // With no view type on the DTO, the first view type from GetAllAbsenceViewType is
            // used; LINQ First throws when that list is empty.
            if (entityDto.AbsenceViewType == null)
            {
                entity.AbsenceViewTypeId = new AbsenceViewType().GetAllAbsenceViewType().First().AbsenceViewTypeId;
            }
            else
            {
                entity.AbsenceViewTypeId = ViewTypeDAO.GetViewTypeId(entityDto.AbsenceViewType.Code);
            }
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Same as AddSingle, except that EarnedLeaveType is copied from the close-absence DTO, so
        /// these records can carry types other than the default.
        /// </summary>
        public void AddSingleCloseAbsence(CloseAbsenceDTO entityDto)
        {
            EarnedLeaveEntity entity = new EarnedLeaveEntity()
            {
                EmployeeId = entityDto.Employee.Code,
                EarnedDay = entityDto.EarnedDay,
                EarnedHour = entityDto.EarnedHour,
                AbsenceTypeId = new AbsenceType().GetDtoByCode(entityDto.AbsenceType.Code).AbsenceTypeId,
            };
            entity.EarnedLeaveType = entityDto.EarnedLeaveType;
            entity.EarnedDate = entityDto.EarnedDate;
            if (entityDto.AbsenceViewType == null)
            {
                entity.AbsenceViewTypeId = new AbsenceViewType().GetAllAbsenceViewType().First().AbsenceViewTypeId;
            }
            else
            {
                entity.AbsenceViewTypeId = ViewTypeDAO.GetViewTypeId(entityDto.AbsenceViewType.Code);
            }
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Only the first element of absenceTypeId is read. Masters whose view type equals
        /// GetSecondWiewType are tried first, and the first non-null result wins.
        /// </summary>
        public EarnedLeaveDTO GetNextEarnedLeave(int employeeId, int[] absenceTypeId)
        {
            var masterDTOs = (new AbsenceDefMaster()).GetMasterDefByAbsenceType(absenceTypeId[0]);
            bool master = false;
            foreach (var masterDto in masterDTOs)
            {
                if ((masterDto.ViewTypeId == new AbsenceViewType().GetSecondWiewType()))
                {
                    master = true;
                    var nextEarnedLeaveDTO = GetNextEarnedLeaveDTO(employeeId, absenceTypeId[0],masterDto);
                    if (nextEarnedLeaveDTO != null)
                    {
                        return nextEarnedLeaveDTO;
                    }
                }
            }
            // The fallback to all masters runs only when no master has the second view type. If
            // such masters exist but all return null, the method returns null without trying the
            // others.
            if (!master)
            {
                foreach (var masterDto in masterDTOs)
                {

                    var nextEarnedLeaveDTO = GetNextEarnedLeaveDTO(employeeId, absenceTypeId[0], masterDto);
                    if (nextEarnedLeaveDTO != null)
                    {
                        return nextEarnedLeaveDTO;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Projects the employee's next entitlement from the current time. It returns a DTO only
        /// when a definition value exists and its day value, after any rule, is above zero;
        /// EarnedHour is never set.
        /// </summary>
        private EarnedLeaveDTO GetNextEarnedLeaveDTO(int employeeId, int absenceTypeId, AbsenceDefMasterDTO master)
        {
            EarnedLeaveEntity entity = null;
            var employee = Employee.EmployeeBusiness.GetById(employeeId, false);
            var calculationDate = master.CalculationDate;
            IAbsenceDateCalculation absenceDateCalculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(calculationDate);
            AbsenceCalculationDateDTO absenceCalculationDateDTO = new AbsenceCalculationDateDTO()
            {
                ForMandatory = master.AbsenceType.Mandatory == YesNoEnum.Yes,
                EmployeeDto = employee,
                ReferenceDate = DateTime.Now,
            };
            var date = absenceDateCalculation.GetDate(absenceCalculationDateDTO);
            var calculationType = master.CalculationType;
            IAbsenceValueCalculation absenceValueCalculation = CalculationHelper.GetInstance<IAbsenceValueCalculation>(calculationType);
            int serviceDay = absenceValueCalculation.GetValue(employee);
            // An earning date before today is moved one year ahead, and the service value is
            // raised by one so that the definition lookup matches the later date, not the current
            // one.
            if (date < DateTime.Today)
            {
                date = date.Date.AddYears(1);
                serviceDay = serviceDay + 1;
            }
            string definitionTypeValue = new AbsenceBusiness().GetEmployeeDefTypeValue(employee, master.DefinitionType);
            AbsenceDefValuesDTO absenceDefValue = new AbsenceBusiness().GetAbsenceDefValues(master.AbsenceDefMasterId, definitionTypeValue, serviceDay);
            if (absenceDefValue != null)
            {
                if (!string.IsNullOrWhiteSpace(master.RuleDefinition))
                {
                    IAbsenceRule absenceRule = CalculationHelper.GetInstance<IAbsenceRule>(master.RuleDefinition);
                    absenceDefValue.DayValue = absenceRule.GetValue(new EmployeeBusiness().GetEmpById(employeeId), absenceDefValue.DayValue);
                }
                if (absenceDefValue.DayValue > 0)
                {
                    entity = new EarnedLeaveEntity()
                    {
                        EmployeeId = employee.Code,
                        AbsenceTypeId = absenceTypeId,
                        AbsenceViewTypeId = master.ViewTypeId,
                        EarnedDate = date,
                        EarnedDay = absenceDefValue.DayValue
                    };
                    // The entity only carries values into the mapper; it is never saved here.
                    entity.EarnedLeaveType = EarnedLeaveTypeEnum.EarnedLeave;
                    return new EarnedLeaveMapper().EntityToDto(entity);
                }
            }
            else
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Sums EarnedDay for the employee over records of absence type id 1 with EarnedDate on or
        /// before the given date. When a second view type exists, the sum is taken over that view;
        /// otherwise it is taken over the Legal view.
        /// </summary>
        public int GetAnnualEarnedLeaveDayByDate(EmployeeLookUpDTO employee, DateTime date)
        {
            int annualAbsenceTypeId = 1;
            int total = 0;
            IList<EarnedLeaveEntity> leaveList;
            var secondViewType = new AbsenceViewType().GetSecondWiewType();
            // The Legal view id is looked up in both cases, because the second branch below also
            // needs it when a second view type exists.
            var viewTypeId = new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.Legal.ValueToString()).AbsenceViewTypeId;
            if (secondViewType > 0)
            {
                leaveList = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.Code && p.AbsenceTypeId == annualAbsenceTypeId && p.EarnedDate <= date && p.AbsenceViewTypeId == secondViewType, 0);
            }
            else
            {
                leaveList = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.Code && p.AbsenceTypeId == annualAbsenceTypeId && p.EarnedDate <= date && p.AbsenceViewTypeId == viewTypeId, 0);
            }
            foreach (var item in leaveList)
            {
                total = total + item.EarnedDay;
            }
            // When a second view type exists, Legal-view records whose EarnedLeaveType casts to 1
            // are added on top of the second-view sum, so the result combines both views.
            if (secondViewType > 0)
            {
                leaveList = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.Code && p.AbsenceTypeId == annualAbsenceTypeId && p.EarnedDate <= date && p.AbsenceViewTypeId == viewTypeId && (int)p.EarnedLeaveType == 1, 0);
                foreach (var item in leaveList)
                {
                    total = total + item.EarnedDay;
                }
            }

            return total;
        }
        /// <summary>
        /// Each master overwrites the result, so only the lookup for the last master in the list is
        /// returned. An empty list returns a new, empty AbsenceDefValuesDTO.
        /// </summary>
        public AbsenceDefValuesDTO GetEmployeeAbsenceValue(List<AbsenceDefMasterDTO> masterDTO, EmployeeLookUpDTO empDto)
        {
            AbsenceDefValuesDTO absenceDefValues = new AbsenceDefValuesDTO();
            foreach (var master in masterDTO)
            {
                var calculationType = master.CalculationType;
                IAbsenceValueCalculation absenceValueCalculation = CalculationHelper.GetInstance<IAbsenceValueCalculation>(calculationType);
                int day = absenceValueCalculation.GetValue(empDto);
                string definitionTypeValue = new AbsenceBusiness().GetEmployeeDefTypeValue(empDto, master.DefinitionType);
                absenceDefValues = new AbsenceBusiness().GetAbsenceDefValues(master.AbsenceDefMasterId, definitionTypeValue, day);
            }
            return absenceDefValues;
        }
        /// <summary>
        /// Returns true when the entry is incomplete, that is, when it has no employee code, no
        /// absence type code or a duration of zero or less. Callers treat false as passing.
        /// </summary>
        public bool CheckValues(EarnedLeaveDTO dto)
        {
            if (dto.Employee.Code == 0 || dto.AbsenceType.Code == null || dto.Duration <= 0 || dto.EarnedDate == null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Applies the same completeness test as CheckValues to a close-absence DTO; true again
        /// means the entry is incomplete.
        /// </summary>
        public bool CheckValuesForCloseAbsence(CloseAbsenceDTO dto)
        {
            if (dto.Employee.Code == 0 || dto.AbsenceType.Code == null || dto.Duration <= 0 || dto.EarnedDate == null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps the whole DTO onto a new entity with the generic mapper and updates it, so every
        /// mapped field is written from the DTO and not only the ones that changed.
        /// </summary>
        public void Edit(EarnedLeaveDTO dto)
        {
            EarnedLeaveEntity entity = GenericMapper<EarnedLeaveEntity, EarnedLeaveDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }
        /// <summary>
        /// Merges Used records into the EarnedLeave records for the same employee, type and date
        /// range, maps them, and sorts the result with the EarnedLeaveSortOnDateDescendig comparer.
        /// </summary>
        public List<EarnedLeaveDTO> GetAllEarnedLeaves(int employeeId, int typeId, DateTime beginDate, DateTime endDate)
        {
            IList<EarnedLeaveEntity> add;
            IList<EarnedLeaveEntity> all;
            add = LeaveDAO.GetLeaveList(employeeId, typeId, beginDate, endDate, EarnedLeaveTypeEnum.Used);
            all = LeaveDAO.GetLeaveList(employeeId, typeId, beginDate, endDate, EarnedLeaveTypeEnum.EarnedLeave);
            foreach (var item in add)
            {
                all.Add(item);
            }
            var earnedList = all.Select(item => new EarnedLeaveMapper().EntityToDto(item)).ToList();
            earnedList.Sort(new EarnedLeaveSortOnDateDescendig());
            return earnedList;
        }
        /// <summary>
        /// Ücretsiz izinler izin hesaplama baz tarihini öteler: işe dönüşü bugün olan (dün biten) gerçekleşmiş ücretsiz izinlerin
        /// gün sayısı kadar, izin hesaplama baz tarihi olan çalışanın bu tarihi ileri alınır (günlük iş: 079 EarnedLeaveDateUpdate).
        /// Ötelenen çalışanları yazar; yoksa boş döner.
        /// </summary>
        public static string DelayAbsenceBaseDateByUnpaid()
        {
            DateTime today = DateTime.Today;
            DateTime tomorrow = today.AddDays(1);
            // The enum value is cast to char because the stored realisation state on the absence
            // entity is compared as a character.
            char used = (char)Dorlevel.HR.Entity.Employee.AbsenteeStateEnum.Used;
            var result = new System.Text.StringBuilder();
            // The half-open range [today, tomorrow) picks absences whose back-to-work date falls
            // on today at any time of day.
            var absences = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity_>(a => a.BackToWorkDate >= today && a.BackToWorkDate < tomorrow && a.InternalRealisationState == used, 0);
            foreach (var absence in absences)
            {
                AbsenceTypeEntity absenceType = AbsenceTypeDAO.GetAbsenceType(absence.AbsenteeTypeId);
                if (absenceType == null || absenceType.PaidUnPaid != PaidUnPaidEnum.UnPaid)
                {
                    continue;
                }
                var employee = BaseDAO.Get<Dorlevel.HR.Entity.Employee.EmployeeEntity>(absence.EmployeeId);
                if (employee == null || !employee.AbsenceCalcBaseDate.HasValue)
                {
                    continue;
                }
                // The delay comes from the realised days if present, else from the requested days,
                // else from the whole-date gap between the begin date and the back-to-work date.
                // It is rounded up, so 2.5 days moves the date by 3.
                double days = absence.RealisationDays ?? absence.RequestedDays ?? (absence.BackToWorkDate.Date - absence.AbsenteeBeginDate.Date).TotalDays;
                int delay = (int)Math.Ceiling(days);
                // A zero or negative day count leaves the employee unchanged and writes no output
                // line.
                if (delay <= 0)
                {
                    continue;
                }
                DateTime oldDate = employee.AbsenceCalcBaseDate.Value;
                employee.AbsenceCalcBaseDate = oldDate.AddDays(delay);
                BaseDAO.Update(employee);
                // Each line holds the employee id and the old and new dates in the current
                // culture's short date format.
                result.AppendLine(string.Format("{0}: {1:d} -> {2:d}", absence.EmployeeId, oldDate, employee.AbsenceCalcBaseDate.Value));
            }
            return result.ToString();
        }
        /// <summary>
        /// Hesaplanan hak edişler ile, hak ediş alan her çalışanın o izin türündeki bir sonraki hak edişi (GetNextEarnedLeave)
        /// (AJM işi CalculateEarnedLeavesAjmExecuter).
        /// </summary>
        public EarnedLeaveRootDTO GetEarnedLeaveRoot(List<EarnedLeaveDTO> earnedLeaves)
        {
            var root = new EarnedLeaveRootDTO { EarnedLeave = earnedLeaves, EarnedLeaveNext = new List<EarnedLeaveNextDTO>() };
            // Anonymous types compare by value, so Distinct leaves one entry for each employee and
            // absence type pair, and GetNextEarnedLeave runs once per pair.
            foreach (var item in earnedLeaves.Select(p => new { p.EmployeeId, p.AbsenceTypeId }).Distinct())
            {
                // Wrapped in a one-element array because GetNextEarnedLeave reads only its first
                // element.
                EarnedLeaveDTO next = GetNextEarnedLeave(item.EmployeeId, new[] { item.AbsenceTypeId });
                if (next != null)
                {
                    root.EarnedLeaveNext.Add(new EarnedLeaveNextDTO
                    {
                        EmployeeId = next.EmployeeId,
                        AbsenceTypeId = next.AbsenceTypeId,
                        AbsenceViewTypeId = next.AbsenceViewTypeId,
                        EarnedDate = next.EarnedDate,
                        EarnedDay = next.EarnedDay,
                        EarnedLeaveType = next.EarnedLeaveType
                    });
                }
            }
            return root;
        }
        /// <summary>
        /// Çalışanların bir sonraki hak edişlerini yazar: çalışanın o izin türü ve görünümündeki önceki kaydının yerine.
        /// </summary>
        public void AddEarnedLeavesNext(List<EarnedLeaveNextDTO> earnedLeavesNext)
        {
            // All deletes and saves run in one persister scope, and Commit is called once after
            // the loop.
            using (NPersister persister = new NPersister())
            {
                foreach (var leave in earnedLeavesNext)
                {
                    // Matching on employee, absence type and view type means each such combination
                    // keeps only the newest next-entitlement record after this runs.
                    var olds = BaseDAO.GetByExpression<EarnedLeaveNextEntity>(p => p.EmployeeId == leave.EmployeeId && p.AbsenceTypeId == leave.AbsenceTypeId && p.AbsenceViewTypeId == leave.AbsenceViewTypeId, 0);
                    foreach (var old in olds)
                    {
                        BaseDAO.Delete(old);
                    }
                    BaseDAO.Save(new EarnedLeaveNextEntity
                    {
                        EmployeeId = leave.EmployeeId,
                        AbsenceTypeId = leave.AbsenceTypeId,
                        AbsenceViewTypeId = leave.AbsenceViewTypeId,
                        EarnedDate = leave.EarnedDate,
                        EarnedDay = leave.EarnedDay,
                        EarnedLeaveType = leave.EarnedLeaveType
                    });
                }
                persister.Commit();
            }
        }
    }
}
