using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using NHibernate;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;


using Dorlevel.Framework.Core.Extensions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.Entity.Leave;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeBusiness:HrBaseBusiness
    {
        public static PageOf<EmployeeLookUpDTO> GetEmployeeDto(string text)
        {
            PageOf<EmployeeEntity> employeeEntityList = EmployeeDAO.Search(text, false, 1, 10);
            List<EmployeeLookUpDTO> employeeLookUpDTOsList = new List<EmployeeLookUpDTO>();

            foreach (EmployeeEntity entity in employeeEntityList.PageOfResults)
            {
                employeeLookUpDTOsList.Add(EmployeeMapper.EntityToDto(entity));
            }

            PageOf<EmployeeLookUpDTO> pageOf = new PageOf<EmployeeLookUpDTO>
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = employeeLookUpDTOsList,
                Total = employeeLookUpDTOsList.Count,
            };
            return pageOf;
        }

        public static PageOf<EmployeeSummaryDTO> GetSummaryEmployeeDto(string text, bool? searchPassive = false, int page = 1, int pageSize = 10)
        {
            PageOf<EmployeeGeneralEntity> employeeEntityList = EmployeeDAO.GetBasicEmpInfoByName(text, Convert.ToBoolean(searchPassive), null, page, pageSize);
            List<EmployeeSummaryDTO> employeeSummaryDtoList = new List<EmployeeSummaryDTO>();

            foreach (EmployeeGeneralEntity entity in employeeEntityList.PageOfResults)
            {
                employeeSummaryDtoList.Add(EmployeeMapper.SummaryEntityToDto(entity));
            }

            PageOf<EmployeeSummaryDTO> pageOf = new PageOf<EmployeeSummaryDTO>
            {
                PageNumber = page,
                PageSize = pageSize,
                PageOfResults = employeeSummaryDtoList,
                Total = employeeEntityList.Total,
            };
            return pageOf;
        }

        public PageOf<EmployeeDTO> GetEmployeeForDto(string text)
        {
            PageOf<EmployeeEntity> employeeEntityList = EmployeeDAO.Search(text, false, 1, 10);
            List<EmployeeDTO> employeeLookUpDTOsList = new List<EmployeeDTO>();

            foreach (EmployeeEntity entity in employeeEntityList.PageOfResults)
            {
                employeeLookUpDTOsList.Add(EmployeeMapper.MapEntityToDto(entity));
            }

            PageOf<EmployeeDTO> pageOf = new PageOf<EmployeeDTO>
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = employeeLookUpDTOsList,
                Total = employeeLookUpDTOsList.Count,
            };
            return pageOf;
        }

        public static EmployeeLookUpDTO GetById(int employeeCode, bool entityIndependent=false)
        {
            if (entityIndependent)
            {
                EmployeeAllEntity entityAll1 = BaseDAO.Get<EmployeeAllEntity>(employeeCode);
                return EmployeeMapper.EntityAllToDto(entityAll1);
            }

            EmployeeEntity entity = BaseDAO.Get<EmployeeEntity>(employeeCode);
            return EmployeeMapper.EntityToDto(entity);
        }

        public EmployeeDTO GetEmpById(int employeeCode)
        {
            EmployeeAllEntity entityAll = BaseDAO.Get<EmployeeAllEntity>(employeeCode);
            return EmployeeMapper.EntityAllToEmpDto(entityAll);
        }
        

        /// <summary>
        /// İlgili Entity'ye ve aktiflik durumuna göre çalışan listesi döndürür
        /// </summary>
        /// <param name="entityId"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public static List<EmployeeLookUpDTO> GetEmployeeList(int entityId, YesNoEnum? active)
        {
            List<EmployeeLookUpDTO> empList = new List<EmployeeLookUpDTO>();

            IList<EmployeeAllEntity> listEmp = BaseDAO.GetByExpression<EmployeeAllEntity>(i => i.EntityId == entityId && (int?)i.Active == (int?)active);
            foreach (EmployeeAllEntity empEntity in listEmp)
            {
                empList.Add(EmployeeMapper.EntityAllToDto(empEntity));
            }
            return empList;
        }

        public static List<EmployeeLookUpDTO> GetAllEmployeeList(YesNoEnum? active)
        {
            List<EmployeeLookUpDTO> empList = new List<EmployeeLookUpDTO>();

            IList<EmployeeAllEntity> listEmp = BaseDAO.GetByExpression<EmployeeAllEntity>(i => (int?)i.Active == (int?)active);
            foreach (EmployeeAllEntity empEntity in listEmp)
            {
                empList.Add(EmployeeMapper.EntityAllToDto(empEntity));
            }
            return empList;
        }

        public static List<EmployeeDTO> GetAllEmployee()
        {
            List<EmployeeDTO> empList = new List<EmployeeDTO>();

            IList<EmployeeEntity> listEmp = BaseDAO.GetAll<EmployeeEntity>();
            foreach (EmployeeEntity empEntity in listEmp)
            {
                empList.Add(EmployeeMapper.EntityToEmpDto(empEntity));
            }
            return empList;
        }

        public EmployeePrintDTO FetchEmployeeForPrint(int employeeId)
        {
            EmployeePrintDTO employeePrintDTO = new EmployeePrintDTO()
                                                    {
                                                        Employee = GetEmpById(employeeId)
                                                    };
            return employeePrintDTO;
        }

        internal static List<EmployeeDTO> GetByFilterColumns(int? employeeCode, string departmentCode, string unitCode, string positionCode, string sectionCode, string allEmployees)
        {
            List<EmployeeDTO> empList = new List<EmployeeDTO>();

            if (allEmployees != null && allEmployees.Equals("E"))
            {
                empList = EmployeeBusiness.GetAllEmployee();
                return empList;
            }
            IList<EmployeeEntity> listEmp = EmployeeDAO.GetEmployeeByFilter(employeeCode, departmentCode, unitCode, positionCode, sectionCode);
            foreach (EmployeeEntity empEntity in listEmp)
            {
                empList.Add(EmployeeMapper.EntityToEmpDto(empEntity));
            }
            return empList;
        }

        public string GetUpperSupervisorMailAddresses(List<PositionHistoryEntity> orgList)
        {
            string mails = string.Empty;
            int i = 0;
            foreach (var org in orgList)
            {
                if (org.SupervisorInfoCode != null)
                {
                    var ehlukes = OrganizationChartDAO.GetOrgHistoryByDate((int)org.SupervisorInfoCode, DateTime.Today, DateTime.Today);//aktuel bilgi//ilgili pozisyon şuan kimde// kimde ise//
                    foreach (var sup in ehlukes)
                    {
                        if ((sup.SupervisorInfoCode != null) && BaseDAO.Get<EmployeeCommunicationEntity>(sup.SupervisorInfoCode).WorkEmail != null)
                        {
                            if (i == 0)
                                mails = BaseDAO.Get<EmployeeCommunicationEntity>(sup.SupervisorInfoCode).WorkEmail;
                            else
                                mails = BaseDAO.Get<EmployeeCommunicationEntity>(sup.SupervisorInfoCode).WorkEmail + "," + mails;
                            i++;
                        }
                    }
                }
            }
            return mails;
        }
        public EmployeeCommuncationDTO GetCommunication(int employeeId)
        {
            try
            {
                FilterDTO filter = new FilterDTO();
                filter.Criteria = new NCriteria("EmployeeId", NCrType.IsEqualTo, employeeId);

                using (NPersister persister = new NPersister())
                {
                    var query = persister.GetNamedQuery("GetEmployeeEmails");
                    query.SetParameter("employeeId", employeeId);
                    query.SetResultTransformer(Transformers.AliasToBean<EmployeeCommunicationEntity>());

                    IList<EmployeeCommunicationEntity> entities = query.List<EmployeeCommunicationEntity>();

                    if (entities.Count == 0)
                        return null;
                    else if (entities.Count == 1)
                        return (EmployeeCommuncationDTO)GeneralMapper.GetDto<EmployeeCommunicationEntity>(entities[0], new EmployeeCommuncationDTO());
                    else
                        throw new Exception("Bir özlüğün ancak bir iletişim kaydı olabilir.");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public EmployeeCommuncationDTO GetPersonEMail(int employeeId)
        {
            try
            {
                FilterDTO filter = new FilterDTO();
                filter.Criteria = new NCriteria("EmployeeId", NCrType.IsEqualTo, employeeId);

                using (NPersister persister = new NPersister())
                {
                    var query = persister.GetNamedQuery("GetEmployeeEmails");
                    query.SetParameter("employeeId", employeeId);
                    query.SetResultTransformer(Transformers.AliasToBean<EmployeeCommunicationEntity>());

                    IList<EmployeeCommunicationEntity> entities = query.List<EmployeeCommunicationEntity>();

                    if (entities.Count == 0)
                        return null;
                    else if (entities.Count == 1)
                        return (EmployeeCommuncationDTO)GeneralMapper.GetDto<EmployeeCommunicationEntity>(entities[0], new EmployeeCommuncationDTO());
                    else
                        throw new Exception(NLanguageResource.Translate(LangEmployee.ErMsgMultiMail));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<HrAdminUserDTO> GetHrAdminUserList()
        {
            return Get<HRUserHrAdminEntity, HrAdminUserDTO>(new FilterDTO());
        }

        public List<HrAdminUserDTO> GetPayrollAdminUserList()
        {
            return Get<HRUserPayrollAdminEntity, HrAdminUserDTO>(new FilterDTO());
        }

        public string GetHrAdminsCCMailAddresses(int companyId = 0)
        {
            var hradminList = BaseDAO.GetByExpression<HRUserHrAdminEntity>(i => i.Company == (companyId == 0 ? CompanyHelper.GetCompanyName() : companyId.ToString() + "RCNIK"), 0);

            string mails = string.Empty;
            int count = 0;
            foreach (HRUserHrAdminEntity hradmin in hradminList)
            {
                if (hradmin.EmployeeId != null && BaseDAO.Get<EmployeeCommunicationEntity>(hradmin.EmployeeId).WorkEmail != null)
                {
                    if (count == 0)
                        mails = BaseDAO.Get<EmployeeCommunicationEntity>(hradmin.EmployeeId).WorkEmail;
                    else
                        mails = BaseDAO.Get<EmployeeCommunicationEntity>(hradmin.EmployeeId).WorkEmail + "," + mails;
                    count++;
                }
            }
            return mails;
        }

        public string GetSupervisorMailAddresses(List<PositionHistoryEntity> orgList)// hiyerarşik üstleri mail adresleri yerine bir üstlerini almak için//
        {
            string mails = string.Empty;
            int i = 0;
            string tempMail;
            foreach (var org in orgList)
            {
                if (org.SupervisorInfoCode != null)
                {
                    tempMail = EmployeeDAO.GetWorkEmail((int)org.SupervisorInfoCode);
                    if (tempMail != null)
                    {
                        if (i == 0) { mails = tempMail; }
                        else { mails = tempMail + "," + mails; }
                        i++;
                    }
                }
            }
            return mails;
        }

        public List<OrgHistoryDTO> GetEmpOrgHistory(int employeeId)
        {
            using (OrganizationManBusiness business = new OrganizationManBusiness())
            {
                FilterDTO filter = new FilterDTO();
                filter.Criteria = new NCriteria("EmployeeId", NCrType.IsEqualTo, employeeId) & new NCriteria("EndDate", NCrType.IsNull,null);
                return business.GetOrgHistory(filter);
            }
        }

        public List<OrgHistoryDTO> GetEmpOrgHistoryBySupervisorId(int supervisorId)
        {
            using (OrganizationManBusiness business = new OrganizationManBusiness())
            {
                FilterDTO filter = new FilterDTO();
                filter.Criteria = new NCriteria("SupervisorInfoCode", NCrType.IsEqualTo, supervisorId) & new NCriteria("EmployeeId", NCrType.IsNotNull, null) & new NCriteria("EndDate", NCrType.IsNull, null);
                return business.GetOrgHistory(filter);
            }
        }

        public PageOf<EmployeeLookUpDTO> GetEmployeeDtoByKeyword(string text, string parentValue)
        {
            PageOf<EmployeeEntity> employeeEntityList = EmployeeDAO.GetEmployeeByKeyword(text, parentValue);
            List<EmployeeLookUpDTO> employeeLookUpDTOsList = new List<EmployeeLookUpDTO>();

            foreach (EmployeeEntity entity in employeeEntityList.PageOfResults)
            {
                employeeLookUpDTOsList.Add(EmployeeMapper.EntityToDto(entity));
            }

            PageOf<EmployeeLookUpDTO> pageOf = new PageOf<EmployeeLookUpDTO>
            {
                PageNumber = 1,
                PageSize = employeeLookUpDTOsList.Count,
                PageOfResults = employeeLookUpDTOsList,
                Total = employeeLookUpDTOsList.Count,
            };

            return pageOf;
        }

        public EmployeeIdentityDTO GetIdentityDetails(string id)
        {
            int iId = Convert.ToInt32(id);
            EmployeeIdentityEntity identityEntity = new EmployeeIdentityEntity();
            EmployeeIdentityDTO identityDTO = new EmployeeIdentityDTO();
            using (NPersister persister = new NPersister())
            {
                identityEntity = persister.Get<EmployeeIdentityEntity>(iId);
            }
            identityDTO = GenericMapper<EmployeeIdentityEntity, EmployeeIdentityDTO>.GetDto(identityEntity);

            if (identityDTO == null)
                return identityDTO = new EmployeeIdentityDTO();
            else
                return identityDTO;
        }


        #region Vize Tipi

        public PageOf<VisaTypeDTO> GetVisaTypeList(FilterDTO filterDTO)
        {
            List<VisaTypeEntity> resultEntities = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByFilterAlias<VisaTypeEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);

            return setPageOfEntity(resultEntities, filterDTO.PageNo, filterDTO.PageSize);
        }

        public VisaTypeDTO GetVisaTypeById(int Id)
        {
            return GetById<VisaTypeEntity, VisaTypeDTO>(Id);
        }

        public bool ControlVisaTypeCode(VisaTypeDTO dto)
        {
            IList<VisaTypeEntity> entity = BaseDAO.GetByExpression<VisaTypeEntity>(p => p.Code == dto.Code);
            if (entity.Assigned())
            {
                return false;
            }
            else
                return true;
        }

        public void AddVisaType(VisaTypeDTO dto)
        {
            VisaTypeEntity entity = GenericMapper<VisaTypeEntity, VisaTypeDTO>.GetEntity(dto);

            BaseDAO.Save(entity);
        }

        public void DeleteVisaType(int Id)
        {
            DeleteById<VisaTypeEntity>(Id);
        }

        public void EditVisaType(VisaTypeDTO dto)
        {
            VisaTypeEntity entity = GenericMapper<VisaTypeEntity, VisaTypeDTO>.GetEntity(dto);

            BaseDAO.Update(entity);
        }

        private static PageOf<VisaTypeDTO> setPageOfEntity(List<VisaTypeEntity> pageOf, int page, int pageSize)
        {
            List<VisaTypeDTO> entities = new List<VisaTypeDTO>();

            foreach (VisaTypeEntity entity in pageOf)
            {
                entities.Add(GenericMapper<VisaTypeEntity, VisaTypeDTO>.GetDto(entity));
            }

            PageOf<VisaTypeDTO> outputpageof = new PageOf<VisaTypeDTO>()
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = entities,
                PageSize = pageSize
            };
            return outputpageof;
        }
        public PageOf<VisaTypeDTO> GetPageOfVisaTypes(string keyword = "", FilterDTO filter = null)
        {
            if (filter == null)
                filter = new FilterDTO();

            return GetPageOfByFilter<VisaTypeEntity, VisaTypeDTO>(filter, keyword, new string[] { "Id", "Code", "Name" });
        }

        #endregion

        public List<PieChartPercantageEntity> GetEmployeeGenderProfileData(DateTime? reportDate, string companyCode, PayrollModeEnum payrollModeEnum)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollModeEnum]);
            var conditionSql = payrollIntegration.GetEmployeeGenderProfileSql(reportDate, companyCode);
            return EmployeeProfileDAO.GetEmployeeGenderProfileData(conditionSql, reportDate, companyCode);
        }

        public List<PieChartPercantageEntity> GetEmployeeAgeProfileData(DateTime? reportDate, string companyCode, PayrollModeEnum payrollModeEnum)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollModeEnum]);
            var conditionSql = payrollIntegration.GetEmployeeAgeProfileSql(reportDate, companyCode);
            return EmployeeProfileDAO.GetEmployeeAgeProfileData(conditionSql, reportDate, companyCode);
        }

        public List<PieChartPercantageEntity> GetEmployeeStudyProfileData(DateTime? reportDate, string companyCode, PayrollModeEnum payrollModeEnum)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollModeEnum]);
            var conditionSql = payrollIntegration.GetEmployeeStudyProfileSql(reportDate, companyCode);
            return EmployeeProfileDAO.GetEmployeeStudyProfileData(conditionSql, reportDate, companyCode);
        }

        public List<PieChartPercantageEntity> GetEmployeeCollarProfileData(DateTime? reportDate, string companyCode, PayrollModeEnum payrollModeEnum)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollModeEnum]);
            var conditionSql = payrollIntegration.GetEmployeeCollarProfileSql(reportDate, companyCode);
            return EmployeeProfileDAO.GetEmployeeCollarProfileData(conditionSql, reportDate, companyCode);
        }

        public List<PieChartPercantageEntity> GetEmployeeLevelProfileData(DateTime? reportDate, string companyCode, PayrollModeEnum payrollModeEnum)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollModeEnum]);
            var conditionSql = payrollIntegration.GetEmployeeLevelProfileSql(reportDate, companyCode);
            return EmployeeProfileDAO.GetEmployeeLevelProfileData(conditionSql, reportDate, companyCode);
        }

        /// <summary>
        /// The company changes of employees (one row per employment in a company), a page at a time.
        /// </summary>
        public PageOf<CompanyChangeDTO> GetCompanyChangeEmployee(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            List<CompanyChangeEntity> entities = BaseDAO.GetEntitiesByFilterAlias<CompanyChangeEntity>(nCriteria, page, pageSize, list);
            List<CompanyChangeDTO> dtos = entities.Select(entity => Dorlevel.HR.Lib.Injector.InjectFrom<CompanyChangeDTO>(entity)).ToList();

            return new PageOf<CompanyChangeDTO>
            {
                Total = dtos.Count < pageSize ? ((page - 1) * pageSize) + dtos.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = dtos,
                PageSize = pageSize
            };
        }

    }
}
