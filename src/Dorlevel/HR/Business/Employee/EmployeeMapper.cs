using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Maps employee entities to DTOs and back. The custom mappers also query position history and
    /// identity records on every call, so mapping a list costs two lookups per employee.
    /// </summary>
    public class EmployeeMapper
    {
        /// <summary>
        /// Builds the same lookup DTO as EntityToDto, but from the all-employees entity.
        /// </summary>
        public static EmployeeLookUpDTO EntityAllToDto(EmployeeAllEntity entity)
        {
            return GenericMapper<EmployeeAllEntity, EmployeeLookUpDTO>.GetDto(entity);
        }

        public static EmployeeLookUpDTO EntityToDto(EmployeeEntity entity)
        {
            // GeneralMapper fills the fresh instance passed in, and the result is cast back to
            // that instance's type.
            return (EmployeeLookUpDTO)GeneralMapper.GetDto(entity, new EmployeeLookUpDTO());
        }

        public static EmployeeSummaryDTO SummaryEntityToDto(EmployeeGeneralEntity entity)
        {
            return (EmployeeSummaryDTO)GeneralMapper.GetDto(entity, new EmployeeSummaryDTO());
        }

        public static EmployeeDTO MapEntityToDto(EmployeeEntity entity)
        {
            return (EmployeeDTO)GeneralMapper.GetDto(entity, new EmployeeDTO());
        }

        #region Custom Mappers

        /// <summary>
        /// Name, Surname and Description pass through ConvertToTurkish, while NameSurname is copied
        /// unchanged. Only this mapper sets EmployeeCode.
        /// </summary>
        public static EmployeeDTO EntityAllToEmpDto(EmployeeAllEntity entity)
        {
            string positionCode = string.Empty;
            string departmentCode = string.Empty;
            string mainRegionCode = string.Empty;
            string subRegionCode = string.Empty;
            string sectionCode = string.Empty;
            string unitCode = string.Empty;

            // Only open records, those with no EndDate, count as current. An employee with none
            // keeps every position field as an empty string, not null.
            var posHistList = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == entity.EmployeeId && p.EndDate == null);
            // If several open records exist, the one with the latest BeginDate wins.
            var posHistEntity = posHistList.OrderByDescending(p => p.BeginDate).FirstOrDefault();
            if (posHistEntity != null)
            {
                positionCode = posHistEntity.PositionCode;
                departmentCode = posHistEntity.DepartmentCode;
                mainRegionCode = posHistEntity.MainRegionCode;
                subRegionCode = posHistEntity.SubRegionCode;
                sectionCode = posHistEntity.SectionCode;
                unitCode = posHistEntity.UnitCode;
            }

            // DateOfBirth is read from the identity record for entity.Code without a null check,
            // so that record is expected to exist.
            var dto = new EmployeeDTO
            {
                Code = entity.Code,
                Name = entity.Name.ConvertToTurkish(),
                EmployeeCode = entity.EmployeeCode,
                Surname = entity.Surname.ConvertToTurkish(),
                NameSurname = entity.NameSurname,
                Gender = entity.Gender,
                InsuranceNumber = entity.InsuranceNumber,
                GraduatedEducationLevel = entity.GraduatedEducationLevel,
                Description = entity.NameSurname.ConvertToTurkish(),
                StructureEntranceDate = entity.StructureEntranceDate,
                PositionCode = positionCode,
                DepartmentCode = departmentCode,
                Code1Code = entity.Code1Code,
                Code2Code = entity.Code2Code,
                Code3Code = entity.Code3Code,
                Code4Code = entity.Code4Code,
                Code5Code = entity.Code5Code,
                Code6Code = entity.Code6Code,
                Code7Code = entity.Code7Code,
                Code8Code = entity.Code8Code,
                GroupCode = entity.GroupCode,
                MainRegionCode = mainRegionCode,
                SubRegionCode = subRegionCode,
                SectionCode = sectionCode,
                UnitCode = unitCode,
                DateOfBirth = EmployeeDAO.GetIdentityEntity(entity.Code).DateOfBirth,
            };
            return dto;
        }

        /// <summary>
        /// Unlike EntityAllToEmpDto, text is copied without ConvertToTurkish. This mapper adds
        /// Section, Department and EmployeeCollar but leaves EmployeeCode unset.
        /// </summary>
        public static EmployeeDTO EntityToEmpDto(EmployeeEntity entity)
        {
            string positionCode = string.Empty;
            string departmentCode = string.Empty;
            string mainRegionCode = string.Empty;
            string subRegionCode = string.Empty;
            string sectionCode = string.Empty;
            string unitCode = string.Empty;
            string sectionName = string.Empty;
            string departmentName = string.Empty;

            var posHistList = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == entity.EmployeeId && p.EndDate == null);
            var posHistEntity = posHistList.OrderByDescending(p => p.BeginDate).FirstOrDefault();
            if (posHistEntity != null)
            {
                positionCode = posHistEntity.PositionCode;
                departmentCode = posHistEntity.DepartmentCode;
                mainRegionCode = posHistEntity.MainRegionCode;
                subRegionCode = posHistEntity.SubRegionCode;
                sectionCode = posHistEntity.SectionCode;
                unitCode = posHistEntity.UnitCode;

                // Section and Department may be unloaded. Their codes are still copied above, but
                // the names then stay empty.
                if (posHistEntity.Section != null)
                    sectionName = posHistEntity.Section.Description;
                if (posHistEntity.Department != null)
                    departmentName = posHistEntity.Department.Description;
            }

            var dto = new EmployeeDTO
            {
                Code = entity.Code,
                Name = entity.Name,
                Surname = entity.Surname,
                NameSurname = entity.NameSurname,
                Gender = entity.Gender,
                InsuranceNumber = entity.InsuranceNumber,
                GraduatedEducationLevel = entity.GraduatedEducationLevel,
                Description = entity.NameSurname,
                StructureEntranceDate = entity.StructureEntranceDate,
                PositionCode = positionCode,
                Section = sectionName,
                Department = departmentName,
                DepartmentCode = departmentCode,
                Code1Code = entity.Code1Code,
                Code2Code = entity.Code2Code,
                Code3Code = entity.Code3Code,
                Code4Code = entity.Code4Code,
                Code5Code = entity.Code5Code,
                Code6Code = entity.Code6Code,
                Code7Code = entity.Code7Code,
                Code8Code = entity.Code8Code,
                GroupCode = entity.GroupCode,
                MainRegionCode = mainRegionCode,
                SubRegionCode = subRegionCode,
                SectionCode = sectionCode,
                UnitCode = unitCode,
                EmployeeCollar = entity.EmployeeCollar,
                DateOfBirth = EmployeeDAO.GetIdentityEntity(entity.Code).DateOfBirth
            };
            return dto;
        }

        /// <summary>
        /// Builds a print-ready DTO: every text is run through ConvertToTurkish and enum fields
        /// become display names. Each organisational level yields three values, for example
        /// MainRegion from Description, MainRegionCode, and MainRegionName from Name.
        /// </summary>
        public static EmployeePrintingDTO EntityToEmpPrintingDto(EmployeeEducationParticipantEntity entity)
        {
            // Starts as an empty string rather than null, because it is passed to ConvertToTurkish
            // when the DTO is built.
            string supervisorName = "";
            string positionCode = string.Empty;
            string departmentCode = string.Empty;
            string mainRegionCode = string.Empty;
            string subRegionCode = string.Empty;
            string sectionCode = string.Empty;
            string unitCode = string.Empty;

            string subRegionName = string.Empty;
            string mainRegionName = string.Empty;
            string sectionName = string.Empty;
            string unitName = string.Empty;
            string departmentName = string.Empty;
            string positionName = string.Empty;

            string subRegionDescription = string.Empty;
            string mainRegionDescription = string.Empty;
            string sectionDescription = string.Empty;
            string unitDescription = string.Empty;
            string departmentDescription = string.Empty;
            string positionDescription = string.Empty;

            var posHistList = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == entity.EmployeeId && p.EndDate == null);
            var posHistEntity = posHistList.OrderByDescending(p => p.BeginDate).FirstOrDefault();
            if (posHistEntity != null)
            {
                // The supervisor's name is read only when SupervisorInfoCode is set.
                // SupervisorInfo is then dereferenced directly, so it must be loaded whenever the
                // code is present.
                if (posHistEntity.SupervisorInfoCode != null)
                {
                    supervisorName = posHistEntity.SupervisorInfo.NameSurname;
                }
                positionCode = posHistEntity.PositionCode;
                departmentCode = posHistEntity.DepartmentCode;
                mainRegionCode = posHistEntity.MainRegionCode;
                subRegionCode = posHistEntity.SubRegionCode;
                sectionCode = posHistEntity.SectionCode;
                unitCode = posHistEntity.UnitCode;

                // Description and Name for a level are filled only when the related entity is
                // loaded. Otherwise both stay empty while its code is still copied.
                if (posHistEntity.MainRegion != null)
                {
                    mainRegionDescription = posHistEntity.MainRegion.Description.ConvertToTurkish();
                    mainRegionName = posHistEntity.MainRegion.Name.ConvertToTurkish();
                }

                if (posHistEntity.SubRegion != null)
                {
                    subRegionDescription = posHistEntity.SubRegion.Description.ConvertToTurkish();
                    subRegionName = posHistEntity.SubRegion.Name.ConvertToTurkish();
                }

                if (posHistEntity.Section != null)
                {
                    sectionDescription = posHistEntity.Section.Description.ConvertToTurkish();
                    sectionName = posHistEntity.Section.Name.ConvertToTurkish();
                }

                if (posHistEntity.Department != null)
                {
                    departmentDescription = posHistEntity.Department.Description.ConvertToTurkish();
                    departmentName = posHistEntity.Department.Name.ConvertToTurkish();
                }

                if (posHistEntity.Unit != null)
                {
                    unitDescription = posHistEntity.Unit.Description.ConvertToTurkish();
                    unitName = posHistEntity.Unit.Name.ConvertToTurkish();

                }

                if (posHistEntity.Position != null)
                {
                    positionDescription = posHistEntity.Position.Description.ConvertToTurkish();
                    positionName = posHistEntity.Position.Name.ConvertToTurkish();
                }
            }

            // Group and Code1 to Code8 texts fall back to an empty string when the related entity
            // is null. Their Code fields are copied as they stand and may be null.
            var dto = new EmployeePrintingDTO
            {
                Code = entity.Code,
                Company = entity.Company.ConvertToTurkish(),
                Description = entity.NameSurname.ConvertToTurkish(),
                Name = entity.Name.ConvertToTurkish(),
                Surname = entity.Surname.ConvertToTurkish(),
                FirstSurname = entity.FirstSurname.ConvertToTurkish(),
                NameSurname = entity.NameSurname.ConvertToTurkish(),
                InsuranceNumber = entity.InsuranceNumber,
                GraduatedEducationLevel = HrEnumHelper.GetEnumDisplayName(entity.GraduatedEducationLevel).ConvertToTurkish(),
                Gender = HrEnumHelper.GetEnumDisplayName(entity.Gender).ConvertToTurkish(),
                StructureEntranceDate = entity.StructureEntranceDate,
                EmployeeCollar = HrEnumHelper.GetEnumDisplayName(entity.EmployeeCollar).ConvertToTurkish(),
                DateOfBirth = EmployeeDAO.GetIdentityEntity(entity.Code).DateOfBirth,
                Supervisor = supervisorName.ConvertToTurkish(),



                Group = entity.Group == null ? string.Empty : entity.Group.Description.ConvertToTurkish(),
                GroupCode = entity.GroupCode,
                GroupName = entity.Group == null ? string.Empty : entity.Group.Name.ConvertToTurkish(),

                MainRegion = mainRegionDescription,
                MainRegionCode = mainRegionCode,
                MainRegionName = mainRegionName,

                SubRegion = subRegionDescription,
                SubRegionCode = subRegionCode,
                SubRegionName = subRegionName,

                Section = sectionDescription,
                SectionCode = sectionCode,
                SectionName = sectionName,

                Department = departmentDescription,
                DepartmentCode = departmentCode,
                DepartmentName = departmentName,

                Unit = unitDescription,
                UnitCode = unitCode,
                UnitName = unitName,

                Position = positionDescription,
                PositionCode = positionCode,
                PositionName = positionName,

                Code1 = entity.Code1 == null ? string.Empty : entity.Code1.Description.ConvertToTurkish(),
                Code1Code = entity.Code1Code,
                Code1Name = entity.Code1 == null ? string.Empty : entity.Code1.Name.ConvertToTurkish(),

                Code2 = entity.Code2 == null ? string.Empty : entity.Code2.Description.ConvertToTurkish(),
                Code2Code = entity.Code2Code,
                Code2Name = entity.Code2 == null ? string.Empty : entity.Code2.Name.ConvertToTurkish(),

                Code3 = entity.Code3 == null ? string.Empty : entity.Code3.Description.ConvertToTurkish(),
                Code3Code = entity.Code3Code,
                Code3Name = entity.Code3 == null ? string.Empty : entity.Code3.Name.ConvertToTurkish(),

                Code4 = entity.Code4 == null ? string.Empty : entity.Code4.Description.ConvertToTurkish(),
                Code4Code = entity.Code4Code,
                Code4Name = entity.Code4 == null ? string.Empty : entity.Code4.Name.ConvertToTurkish(),

                Code5 = entity.Code5 == null ? string.Empty : entity.Code5.Description.ConvertToTurkish(),
                Code5Code = entity.Code5Code,
                Code5Name = entity.Code5 == null ? string.Empty : entity.Code5.Name.ConvertToTurkish(),

                Code6 = entity.Code6 == null ? string.Empty : entity.Code6.Description.ConvertToTurkish(),
                Code6Code = entity.Code6Code,
                Code6Name = entity.Code6 == null ? string.Empty : entity.Code6.Name.ConvertToTurkish(),

                Code7 = entity.Code7 == null ? string.Empty : entity.Code7.Description.ConvertToTurkish(),
                Code7Code = entity.Code7Code,
                Code7Name = entity.Code7 == null ? string.Empty : entity.Code7.Name.ConvertToTurkish(),

                Code8 = entity.Code8 == null ? string.Empty : entity.Code8.Description.ConvertToTurkish(),
                Code8Code = entity.Code8Code,
                Code8Name = entity.Code8 == null ? string.Empty : entity.Code8.Name.ConvertToTurkish()
            };
            return dto;
        }

        #endregion

        /// <summary>
        /// Reverse of EntityToDto: copies lookup DTO values onto a new EmployeeEntity.
        /// </summary>
        public static EmployeeEntity DtoToEntity(EmployeeLookUpDTO dto)
        {
            return (EmployeeEntity)GeneralMapper.GetEntity(dto, new EmployeeEntity());
        }

        /// <summary>
        /// Converts between the two employee entity shapes; EmployeeAllToEmployee below is the
        /// opposite direction.
        /// </summary>
        public static EmployeeAllEntity EmployeeToEmployeeAll(EmployeeEntity entity)
        {
            return GenericEntityMapper<EmployeeEntity, EmployeeAllEntity>.GetResultEntity(entity);
        }

        public static EmployeeEntity EmployeeAllToEmployee(EmployeeAllEntity entity)
        {
            return GenericEntityMapper<EmployeeAllEntity, EmployeeEntity>.GetResultEntity(entity);
        }
    }
}
