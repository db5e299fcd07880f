/*
 * Handles employee debts and advance payments: paged lists of requests, debts and installments,
 * turning a request or a direct entry into a debit with installments per payroll period, approval
 * status changes, limit checks on new advance requests, and upkeep of payroll integration
 * definitions. A request is stored as an EmployeeDebitRequestEntity. RealizeRequest or AddDebt
 * then builds an EmployeeDebitEntity plus an installment list that starts at the period containing
 * the debit date, and passes both to DebtAdvanceDAO in one call. Unpaid installments are later
 * grouped per debit together with their payment transactions, so the remaining amount can be
 * summed. Currency names and lists come from an IPayrollIntegration instance that is resolved from
 * the configured payroll integration mode.
 */
using Dorlevel.Framework.Aspect;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

// Personel Mutemedi ve Avans Talep Etme
namespace Dorlevel.HR.Business.Payroll
{
    /// <summary>
    /// The class declares no fields of its own, so each method works only on what it reads through
    /// the data-access and business members it calls; calls share no state between them.
    /// </summary>
    public class EmployeeDebtAdvanceBusiness : HrBaseBusiness
    {
        #region Taksitler

        /// <summary>
        /// Reads one page of installment rows for the given criteria and ordering, then hands them
        /// to setPageOfInstallmentsEntity to map them and attach each row's period.
        /// </summary>
        public PageOf<EmployeeDebitInstallmentDTO> GetDebtInstallemnts(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EmployeeDebitInstallmentEntity>(nCriteria, page, pageSize, list);
            return setPageOfInstallmentsEntity(pageOf, page, pageSize);
        }
        /// <summary>
        /// The page and pageSize arguments are used only to derive the Total and page fields; the
        /// rows were already limited by the data-access call.
        /// </summary>
        private PageOf<EmployeeDebitInstallmentDTO> setPageOfInstallmentsEntity(List<EmployeeDebitInstallmentEntity> pageOf, int page, int pageSize)
        {
            var list = new List<EmployeeDebitInstallmentDTO>();
            // A single PeriodBusiness serves the whole loop and is disposed when it ends; each row
            // still costs one GetPeriodById lookup.
            using (var periodBus = new PeriodBusiness())
            {
                foreach (var item in pageOf)
                {
                    var dto = GenericMapper<EmployeeDebitInstallmentEntity, EmployeeDebitInstallmentDTO>.GetDto(item);
                    dto.Period = periodBus.GetPeriodById(dto.PeriodId);
                    list.Add(dto);
                }
            }

            // Total is an estimate and not a count. A full page reports one row past this page so
            // a pager offers a next page: page 2 of size 10 with 10 rows gives 21. A short page
            // gives the exact total: page 2 with 4 rows gives 14.
            var pageOfResult = new PageOf<EmployeeDebitInstallmentDTO>
            {
                Total = pageOf.Count == pageSize ? (page * pageSize) + 1 : ((page - 1) * pageSize) + pageOf.Count,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return pageOfResult;
        }

        #endregion

        #region Talepler

        /// <summary>
        /// Same paging pattern as installments; withDetails controls whether each request's
        /// employee is loaded.
        /// </summary>
        public PageOf<EmployeeDebitRequestDTO> GetEmployeeRequests(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, bool? withDetails = false)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EmployeeDebitRequestEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize, withDetails);
        }

        private PageOf<EmployeeDebitRequestDTO> setPageOfEntity(List<EmployeeDebitRequestEntity> pageOf, int page, int pageSize, bool? withDetails = false)
        {
            var list = new List<EmployeeDebitRequestDTO>();
            foreach (var item in pageOf)
            {
                var dto = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetDto(item);

                // A null withDetails counts as false. When it is true, each row triggers its own
                // employee lookup, so page size drives the number of queries.
                if (withDetails ?? false)
                    dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId, false);

                // The currency id is narrowed to byte before lookup, and the display name comes
                // from the integration class chosen by the configured payroll mode through
                // GetCurrencyName.
                dto.CurrencyTypeDisplay = GetCurrencyName(ProductConf.PayrollIntegrationMode, (byte)dto.RequestedCurrency);

                list.Add(dto);
            }

            var pageOfResult = new PageOf<EmployeeDebitRequestDTO>
            {
                Total = pageOf.Count == pageSize ? (page * pageSize) + 1 : ((page - 1) * pageSize) + pageOf.Count,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return pageOfResult;
        }

        /// <summary>
        /// Maps the DTO to a new entity and saves it, then returns the entity's Code as read after
        /// Save.
        /// </summary>
        public int AddRequest(EmployeeDebitRequestDTO dto)
        {
            var entity = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetEntity(dto);

            BaseDAO.Save(entity);

            return entity.Code;
        }

        /// <summary>
        /// Uses EmployeeDebitRequestMapper instead of the generic mapper; RealizeRequest builds its
        /// debit from the DTO returned here.
        /// </summary>
        public EmployeeDebitRequestDTO GetRequest(int id)
        {
            var entity = BaseDAO.Get<EmployeeDebitRequestEntity>(id);
            return new EmployeeDebitRequestMapper().EntityToDto(entity);
        }

        /// <summary>
        /// The entity is rebuilt from the DTO rather than loaded first, so the values written are
        /// whatever the DTO carries.
        /// </summary>
        public void EditRequest(EmployeeDebitRequestDTO dto)
        {
            var entity = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetEntity(dto);

            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Removes the request row first, then cancels any approval instance tied to the same
        /// request id.
        /// </summary>
        public void DeleteRequest(int id)
        {
            var entity = BaseDAO.Get<EmployeeDebitRequestEntity>(id);
            BaseDAO.Delete(entity);

            // The cancellation runs in its own NPersister and is committed only when both checks
            // below pass; otherwise nothing more is written after the delete.
            using (var persister = new NPersister())
                using (var aprBus = new ApprovalBusiness(ApprovalProcessTypeEnum.EmployeeDebitRequest, id))
                    using (var aprInsBus = new ApprovalInsBusiness())
                    {
                        // The employee id comes from the entity loaded before the delete, which is
                        // why the load has to happen ahead of Delete.
                        if (aprBus.HasValidDef((int)ApprovalProcessTypeEnum.EmployeeDebitRequest, entity.EmployeeId))
                        {
                            var instance = aprInsBus.GetApprovalIns((int)ApprovalProcessTypeEnum.EmployeeDebitRequest, id);
                            if (instance != null)
                            {
                                aprBus.CancelApprovalProcessByInsMasterId(false, instance);
                                persister.Commit();
                            }
                        }
                    }
        }

        /// <summary>
        /// Turns a stored request into a Waiting debit. The debit copies the amount, currency,
        /// requested date, type and employee, uses the request name as the reason, and links back
        /// through DebitRequestId.
        /// </summary>
        public EmployeeDebitDTO RealizeRequest(int id)
        {
            var request = GetRequest(id);
            var entity = new EmployeeDebitEntity
            {

                Amount = request.RequestedAmount,
                Currency = request.RequestedCurrency,
                DebitDate = request.RequestedDate,
                DebitType = request.DebitType,
                EmployeeId = request.EmployeeId,
                Reason = request.Name,
                DebitRequestId = request.Code,
                Status = (int)AdvanceStatus.Waiting,
            };

            // The period service stays open only while the period lookup and the installment build
            // run.
            using (var periodBus = new PeriodBusiness())
            {
                PeriodDTO currentPeriod;
                try
                {


                    // Finds the period that contains the requested date. Any failure is rethrown
                    // as PeriodException, with the original message followed by a new line and the
                    // translated text, so no debit or installment gets saved.
                    currentPeriod = periodBus.GetCorrespendingPeriod(request.RequestedDate);
                }
                catch (Exception ex)
                {

                    throw new PeriodException(string.Format("{0} {1}", ex.Message + Environment.NewLine, NLanguageResource.Translate(LangEmployee.RealizedAdvanceCantCreateApprovalCauseNotDefinedPeriodMsg)));
                }
                // A debit type other than Advance or Debt leaves this list empty, and the debit is
                // then saved with no installments.
                IList<EmployeeDebitInstallmentEntity> installmentList = new List<EmployeeDebitInstallmentEntity>();
                if (request.DebitType == (int)DebitTypeEnum.Advance) // Avans ise tek bir taksidi var. Girilen girilen tarihe -ait oldugu- donemi atıyor.
                {
                    // An advance always becomes one installment for the full amount, numbered 1,
                    // in the period of the requested date.
                    var item = new EmployeeDebitInstallmentEntity
                    {
                        Amount = request.RequestedAmount,
                        Currency = request.RequestedCurrency,
                        InstallmentNo = 1,
                        InstallmentStatus = (int)AdvanceStatus.Waiting,
                        PeriodId = currentPeriod.Code
                    };

                    installmentList.Add(item);
                }

                if (request.DebitType == (int)DebitTypeEnum.Debt) // Borc ise. EmployeeDebit - EmployeeDebitInstallment - EmployeeDebitInstallmentTra
                {
                    // Borç ise girilen taksit sayısına göre donemi artırarak ekliyor.
                    int period = currentPeriod.Code;
                    // Each installment gets RequestedAmount / RequestedInstallmentCount and the
                    // next period code, which is the current code plus one each time. For example,
                    // 1200 over 3 starting at period 40 gives 400 in periods 40, 41 and 42. A
                    // count of zero adds nothing and never divides.
                    for (int i = 0; i < request.RequestedInstallmentCount; i++)
                    {
                        var item = new EmployeeDebitInstallmentEntity
                        {
                            Amount = request.RequestedAmount / request.RequestedInstallmentCount,
                            Currency = request.RequestedCurrency,
                            InstallmentNo = i + 1,
                            InstallmentStatus = (int)AdvanceStatus.Waiting,
                            PeriodId = period++
                        };

                        installmentList.Add(item);
                    }
                }
                // The request is rebuilt from the DTO that GetRequest returned, and its status is
                // set before the update.
                var updateEntity = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetEntity(request);
                updateEntity.Status = (int?)HrApprovalStatusTypeEnum.Aprroved; //temporary automatic approve
                // If Update throws, the same entity is merged into a new NPersister, saved and
                // committed. The persister is disposed in finally, and any exception from this
                // second attempt propagates before the debit is saved.
                try
                {
                    BaseDAO.Update(updateEntity);
                }
                catch (Exception)
                {
                    var persister = new NPersister();
                    try
                    {
                        persister.Merge(updateEntity);

                        // suppress merge cause by failure of update
                        BaseDAO.Save(updateEntity);
                        persister.Commit();
                    }
                    finally
                    {
                        if (persister != null) persister.Dispose();
                    }

                }
                // The debit and its installments are saved in one DAO call, and only after the
                // request update has succeeded.
                DebtAdvanceDAO.SaveDebtAdvanceWithInstallments(entity, installmentList);
            }

            // The result is mapped from the debit entity after the save call.
            return GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetDto(entity);
        }
        #endregion

        #region Avans ve Borclar (EmployeeDebitBusiness)

        /// <summary>
        /// Paged list of debits built the same way as requests; withDetail controls the employee
        /// lookup for each row.
        /// </summary>
        public PageOf<EmployeeDebitDTO> GetDebtAdvances(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, bool? withDetail = false)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EmployeeDebitEntity>(nCriteria, page, pageSize, list);
            return setPageOfDebtAdvances(pageOf, page, pageSize, withDetail);
        }
        private PageOf<EmployeeDebitDTO> setPageOfDebtAdvances(List<EmployeeDebitEntity> pageOf, int page, int pageSize, bool? withDetail = false)
        {
            var list = new List<EmployeeDebitDTO>();
            foreach (var item in pageOf)
            {
                var dto = GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetDto(item);

                // A null withDetail counts as false; when it is true, each row loads its employee
                // with a separate call.
                if (withDetail ?? false)
                    dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId, false);

                dto.CurrencyTypeDisplay = GetCurrencyName(ProductConf.PayrollIntegrationMode, (byte)dto.Currency);

                list.Add(dto);
            }

            var pageOfResult = new PageOf<EmployeeDebitDTO>
            {
                Total = pageOf.Count == pageSize ? (page * pageSize) + 1 : ((page - 1) * pageSize) + pageOf.Count,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return pageOfResult;
        }
        /// <summary>
        /// Returns every debit of the employee that is still in Waiting status, with no period
        /// filter.
        /// </summary>
        public IList<EmployeeDebitDTO> GetDebtAdvancesList(int employeeId)
        {
            IList<EmployeeDebitEntity> list = BaseDAO.GetByExpression<EmployeeDebitEntity>(i => i.EmployeeId == employeeId && i.Status == (int)AdvanceStatus.Waiting);

            IList<EmployeeDebitDTO> returnList = new List<EmployeeDebitDTO>();
            foreach (EmployeeDebitEntity item in list)
            {
                returnList.Add(GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetDto(item));
            }

            return returnList;
        }

        public IList<EmployeeDebitDTO> GetDebtAdvancesListToPay(int employeeId, PeriodDTO thisPeriod)
        {
            IList<EmployeeDebitEntity> list = BaseDAO.GetByExpression<EmployeeDebitEntity>(i => i.EmployeeId == employeeId && i.Status == (int)AdvanceStatus.Waiting);
            List<EmployeeDebitWithInstallementDTO> returnList = new List<EmployeeDebitWithInstallementDTO>();
            foreach (EmployeeDebitEntity item in list)
            {

                IList<EmployeeDebitInstallmentEntity> tempList = BaseDAO.GetByExpression<EmployeeDebitInstallmentEntity>(i => i.EmpDebitId == item.Id && i.PeriodId == thisPeriod.Code);
                if (tempList.Count > 0)
                {

                    EmployeeDebitWithInstallementDTO returnItem = new EmployeeDebitWithInstallementDTO
                    {
                        EmployeeDebit = GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetDto(item)
                    };
                }

            }


            return null;
        }


        /// <summary>
        /// Returns the installments the DAO reports as unpaid for this employee, passing the period
        /// code and the Waiting status; which periods count relative to thisPeriod is decided
        /// inside the DAO.
        /// </summary>
        public IList<EmployeeDebitInstallmentDTO> GetNotPayedDebts(int employeeId, PeriodDTO thisPeriod)
        {
            IList<EmployeeDebitInstallmentDTO> dtoList = new List<EmployeeDebitInstallmentDTO>();


            IList<EmployeeDebitInstallmentEntity> list = DebtAdvanceDAO.GetNotPayedDebts(employeeId, thisPeriod.Code, (int)AdvanceStatus.Waiting);
            foreach (EmployeeDebitInstallmentEntity item in list)
            {
                dtoList.Add(GenericMapper<EmployeeDebitInstallmentEntity, EmployeeDebitInstallmentDTO>.GetDto(item));
            }
            return dtoList;
        }
        /// <summary>
        /// Ödenmemiş Borç ve Avans Hareketleri
        /// </summary>
        public List<EmployeeDebitWithInstallementDTO> GetWithInstallmentInNotPayed(int employeeId, PeriodDTO thisPeriod)
        {
            // Groups unpaid installments by their parent debit. The first installment of a debit
            // loads that debit and starts a group, and later ones join it through Find, so the
            // result has one entry per debit in first-seen order.
            List<EmployeeDebitWithInstallementDTO> returnList = new List<EmployeeDebitWithInstallementDTO>();
            IList<EmployeeDebitInstallmentDTO> list = GetNotPayedDebts(employeeId, thisPeriod);
            foreach (EmployeeDebitInstallmentDTO item in list)
            {
                // Attaches the payment transactions of each installment;
                // CalculateWaitingAmountToPay subtracts their amounts later, so the list must not
                // be null.
                item.InstallmentTras = new List<EmployeeDebitInstallmentTraDTO>();
                IList<EmployeeDebitInstallmentTraEntity> installmentTraEntities = BaseDAO.GetByExpression<EmployeeDebitInstallmentTraEntity>(i => i.InstallmentId == item.Id);
                foreach (EmployeeDebitInstallmentTraEntity installmentTraEntity in installmentTraEntities)
                {
                    EmployeeDebitInstallmentTraDTO installmentTraDTO = GenericMapper<EmployeeDebitInstallmentTraEntity, EmployeeDebitInstallmentTraDTO>.GetDto(installmentTraEntity);
                    item.InstallmentTras.Add(installmentTraDTO);
                }

                // Matching uses EmpDebitId against the Id of the mapped debit, so installments of
                // the same debit always land in one group.
                EmployeeDebitWithInstallementDTO obj = returnList.Find(i => i.EmployeeDebit.Id == item.EmpDebitId);
                if (obj != null)
                {
                    obj.Installments.Add(item);
                }
                else
                {
                    EmployeeDebitWithInstallementDTO temp = new EmployeeDebitWithInstallementDTO();
                    // This load happens once per distinct debit, on its first installment only.
                    EmployeeDebitEntity entity = BaseDAO.Get<EmployeeDebitEntity>(item.EmpDebitId);
                    temp.EmployeeDebit = GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetDto(entity);
                    temp.Installments = new List<EmployeeDebitInstallmentDTO>();
                    temp.Installments.Add(item);
                    returnList.Add(temp);
                }

                // The list is rebuilt from a second query, so the transactions attached above are
                // replaced by the same rows.
                item.InstallmentTras = new List<EmployeeDebitInstallmentTraDTO>(); // List olarak döndüğü için bu saçmalık yazıldi.
                IList<EmployeeDebitInstallmentTraEntity> list2 = BaseDAO.GetByExpression<EmployeeDebitInstallmentTraEntity>(i => i.InstallmentId == item.Id);
                foreach (EmployeeDebitInstallmentTraEntity item2 in list2)
                {
                    item.InstallmentTras.Add(GenericMapper<EmployeeDebitInstallmentTraEntity, EmployeeDebitInstallmentTraDTO>.GetDto(item2));
                }
            }
            return returnList;
        }

        /// <summary>
        /// The amount comes entirely from the DAO and uses only the debit's id, not the
        /// installments held in the DTO.
        /// </summary>
        public decimal CalculateTotalPaidAmount(EmployeeDebitWithInstallementDTO debt)
        {
            decimal items = 0;
            items = DebtAdvanceDAO.GetTotalPaidAmount(debt.EmployeeDebit.Id);
            return items;
        }

        /// <summary>
        /// Sums what is still owed: each installment's amount minus the sum of its transactions.
        /// For example, installments of 400 and 400, where the first has payments of 150 and 100,
        /// give 150 + 400 = 550. Every installment needs a non-null InstallmentTras, as
        /// GetWithInstallmentInNotPayed provides.
        /// </summary>
        public decimal CalculateWaitingAmountToPay(EmployeeDebitWithInstallementDTO debt)
        {
            decimal totalInstallmentAmount = 0;
            decimal totalPaidInstallmentAmount;

            foreach (var item in debt.Installments)
            {
                totalPaidInstallmentAmount = 0;

                foreach (var installmentTra in item.InstallmentTras)
                {
                    totalPaidInstallmentAmount += installmentTra.Amount;
                }
                // No floor at zero is applied here, so payments above an installment's amount
                // reduce the total.
                totalInstallmentAmount += (item.Amount - totalPaidInstallmentAmount);
            }
            return totalInstallmentAmount;
        }

        public EmployeeDebitDTO GetDebt(int id)
        {
            return GetById<EmployeeDebitEntity, EmployeeDebitDTO>(id);
        }

        /// <summary>
        /// Loads the debit, its employee, and an InstallmentCount counted from the installment rows
        /// that point at this debit id.
        /// </summary>
        public EmployeeDebitDTO GetDebtWithEmp(int id)
        {
            var dto = GetById<EmployeeDebitEntity, EmployeeDebitDTO>(id);
            dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId, false);
            dto.InstallmentCount = BaseDAO.Count<EmployeeDebitInstallmentEntity>(i => i.EmpDebitId == id);
            return dto;
        }

        /// <summary>
        /// Keyword search over the listed request fields, fixed to the first page of 10 rows. The
        /// result carries only PageOfResults, and each row loads its employee and currency name.
        /// </summary>
        public PageOf<EmployeeDebitRequestDTO> GetDebtAdvanceRequest(string text, string parentValue)
        {
            Expression<Func<EmployeeDebitRequestEntity, bool>> filter = null;

            // When parentValue is given, it is read as a numeric debit type, and only requests of
            // that type in Aprroved status match; without it the search is unfiltered.
            if (!string.IsNullOrEmpty(parentValue))
            {
                filter = c => c.DebitType == Convert.ToInt32(parentValue) && c.Status == Convert.ToInt32(HrApprovalStatusTypeEnum.Aprroved);
            }

            PageOf<EmployeeDebitRequestEntity> pageOf = BaseDAO.GetPageOfEntitiesByKeyword<EmployeeDebitRequestEntity>(text, new string[] { "Code", "Name", "RequestedDate", "RequestedAmount", "EmployeeId", "Status" }, null, 1, 10, filter);
            PageOf<EmployeeDebitRequestDTO> result = new PageOf<EmployeeDebitRequestDTO>();
            result.PageOfResults = new List<EmployeeDebitRequestDTO>();
            foreach (EmployeeDebitRequestEntity item in pageOf.PageOfResults)
            {
                EmployeeDebitRequestDTO dto = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetDto(item);
                dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId, false);
                dto.CurrencyTypeDisplay = GetCurrencyName(ProductConf.PayrollIntegrationMode, (byte)dto.RequestedCurrency);

                result.PageOfResults.Add(dto);
            }

            return result;
        }

        /// <summary>
        /// Creates a debit directly from the DTO, with no request behind it, so DebitRequestId is
        /// cleared. DebitDate.Value and Amount.Value throw when those nullable fields are empty.
        /// </summary>
        public void AddDebt(EmployeeDebitDTO model)
        {
            var debtAdvance = GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetEntity(model);
            debtAdvance.DebitRequestId = null;
            using (var periodBus = new PeriodBusiness())
            {

                // Unlike RealizeRequest, a failed period lookup here is not wrapped and reaches
                // the caller as thrown.
                PeriodDTO currentPeriod = periodBus.GetCorrespendingPeriod(debtAdvance.DebitDate.Value);

                IList<EmployeeDebitInstallmentEntity> installmentList = new List<EmployeeDebitInstallmentEntity>();
                // An advance gets one installment for the whole amount in the period of the debit
                // date.
                if (debtAdvance.DebitType == (int)DebitTypeEnum.Advance) // Avans ise tek bir taksidi var. Girilen girilen tarihe -ait oldugu- donemi atıyor.
                {
                    EmployeeDebitInstallmentEntity item = new EmployeeDebitInstallmentEntity
                    {
                        Amount = debtAdvance.Amount.Value,
                        Currency = debtAdvance.Currency,
                        InstallmentNo = 1,
                        InstallmentStatus = (int)AdvanceStatus.Waiting,
                        PeriodId = currentPeriod.Code
                    };
                    installmentList.Add(item);
                }

                if (debtAdvance.DebitType == (int)DebitTypeEnum.Debt) // Borc ise. EmployeeDebit - EmployeeDebitInstallment - EmployeeDebitInstallmentTra
                {
                    // Borç ise girilen taksit sayısına göre donemi artırarak ekliyor.
                    int period = currentPeriod.Code;
                    // The count comes from the model's InstallmentCount rather than the entity.
                    // Each installment gets Amount / InstallmentCount and the next period code in
                    // sequence, and a count of zero adds no installments.
                    for (int i = 0; i < model.InstallmentCount; i++)
                    {
                        EmployeeDebitInstallmentEntity item = new EmployeeDebitInstallmentEntity
                        {
                            Amount = debtAdvance.Amount.Value / model.InstallmentCount,
                            Currency = debtAdvance.Currency,
                            InstallmentNo = i + 1,
                            InstallmentStatus = (int)AdvanceStatus.Waiting,
                            PeriodId = period++
                        };
                        installmentList.Add(item);
                    }
                }
                // The debit and its installments are handed over together in one DAO call.
                DebtAdvanceDAO.SaveDebtAdvanceWithInstallments(debtAdvance, installmentList);
            }
        }
        /// <summary>
        /// Builds a summary of one request by copying fields one by one. RequestedDate.Value and
        /// Status.Value throw if those are empty.
        /// </summary>
        public EmployeeDebitSummaryDTO GetEmployeeDebitRequest(int id)
        {
            EmployeeDebitSummaryDTO debtSummaryDTO = new EmployeeDebitSummaryDTO();
            EmployeeDebitRequestEntity debtDTO = BaseDAO.Get<EmployeeDebitRequestEntity>(id);
            debtSummaryDTO.Code = debtDTO.Code;
            debtSummaryDTO.EmployeeId = debtDTO.EmployeeId;
            debtSummaryDTO.DebitType = debtDTO.DebitType;
            debtSummaryDTO.RequestDate = debtDTO.RequestDate;
            debtSummaryDTO.RequestedAmount = debtDTO.RequestedAmount;
            debtSummaryDTO.RequestedCurrency = debtDTO.RequestedCurrency;
            debtSummaryDTO.CurrencyTypeDisplay = debtDTO.CurrencyTypeDisplay;
            debtSummaryDTO.RequestedDate = debtDTO.RequestedDate.Value;
            debtSummaryDTO.Status = debtDTO.Status.Value;
            debtSummaryDTO.RequestedInstallmentCount = debtDTO.RequestedInstallmentCount;
            debtSummaryDTO.Name = debtDTO.Name;
            // The requester's name comes from an employee lookup with true as its flag, while the
            // other lookups in this class pass false.
            debtSummaryDTO.RequesterNameSurname = EmployeeBusiness.GetById(debtDTO.EmployeeId ,true).NameSurname;
            // The debit type number is cast to DebitTypeEnum and translated for display.
            debtSummaryDTO.DebitTypeEnumDisplay = NLanguageResource.Translate((DebitTypeEnum)debtDTO.DebitType);

            return debtSummaryDTO;


        }

        /// <summary>
        /// Loads the request by requestId, sets Aprroved when accept is true and Rejected
        /// otherwise, then updates the row.
        /// </summary>
        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {

            using (ApprovalInsBusiness aIBus = new ApprovalInsBusiness())
            {
                EmployeeDebitRequestEntity entity = BaseDAO.Get<EmployeeDebitRequestEntity>(requestId);
                if (accept)
                {

                    entity.Status = (int)HrApprovalStatusTypeEnum.Aprroved;

                }
                else
                {
                    entity.Status = (int)HrApprovalStatusTypeEnum.Rejected;
                }

                BaseDAO.Update(entity);

            }
        }

        #endregion

        /// <returns>Liste</returns>
        public SelectList GetCurrenciesAsSelectList(string workArea = "")
        {
            // TryGetValue leaves the class name null when the mode has no entry, and GetInstance
            // receives it as it is.
            string businessClassName = "";
            PayrollMode.BusineeClasses.TryGetValue(ProductConf.PayrollIntegrationMode, out businessClassName);
            var businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(businessClassName);

            var result = businessClass.GetCurrencyTypes(workArea);
            List<SelectListItem> items = new List<SelectListItem>();
            foreach (var item in result)
            {
                // Each currency key becomes the item Value as a string, and its name becomes the
                // Text.
                items.Add(new SelectListItem { Value = item.Key.ToString(), Text = item.Value });
            }

            return new SelectList(items, "Value", "Text");
        }

        public string GetCurrencyName(PayrollModeEnum payrollMode, byte currencyId)
        {
            string businessClassName = "";
            // Same resolution as the currency list, but the caller passes in the mode to use.
            PayrollMode.BusineeClasses.TryGetValue(payrollMode, out businessClassName);
            var businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(businessClassName);

            var result = businessClass.GetCurrencyName(currencyId);
            return result;
        }

        //BEG: eğer seçilen istenilen currency ile personnelin maaşındaki currency aynı degilse uyarı veriliyor.
        public string CheckCurrencyType(EmployeeDebitRequestDTO dto)
        {
            // Returns an empty string when the product flag is off or the currencies match.
            // Otherwise it returns a translated warning that names the salary currency. Here the
            // mode is read with the dictionary indexer, which throws when the mode is missing.
            string msg = string.Empty;
            if (ProductConf.IsDorlevel)
            {
                var businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
                var employeeSalaryInfo = businessClass.GetEmployeeSalary(dto.EmployeeId);

                if (dto.RequestedCurrency != employeeSalaryInfo.CurrencyType)
                {
                    SelectList result = GetCurrenciesAsSelectList("");
                    foreach (SelectListItem item in result)
                    {
                        // The salary currency name is found by comparing its id with each item's
                        // Value string; when nothing matches, CurrencyTypeDisplay keeps the value
                        // it already had.
                        if (item.Value == employeeSalaryInfo.CurrencyType.ToString())
                            employeeSalaryInfo.CurrencyTypeDisplay = item.Text;
                    }
                    msg = string.Format(NLanguageResource.Translate(LangEmployee.AdvanceCurrencyTypeNeq), employeeSalaryInfo.CurrencyTypeDisplay);

                    return msg;
                }
                else
                    return msg;
            }
            else
                return msg;
        }

        //BEG: AVABS TALEBİ YAPILDIĞINDA AVANSIN ALINMA YIZDEDISI VARSA...
        public bool CheckAdvancaMaxUsage(EmployeeDebitRequestDTO dto)
        {
            // Returns true when no limit setting exists. Otherwise the request must stay within
            // the limit both on its own and when added to every approved request of the same
            // employee in the same calendar month.
            ValueRateEnum advanceType = SettingsHelper.Instance.GetAdvanceLimitType;
            string advanceMax = SettingsHelper.Instance.GetAdvanceLimit;
            bool okForSave = true;

            if (!string.IsNullOrWhiteSpace(advanceMax)) //setting girilmişse..
            {
                if (advanceType == ValueRateEnum.Value) // deger burada
                {
                    // Fixed limit: a request above the limit fails at once. Otherwise the month
                    // total is checked. For example, with a limit of 1000, earlier approvals of
                    // 600 and a new request of 500, the total is 1100, which is above 1000, so the
                    // result is false.
                    if (dto.RequestedAmount <= Convert.ToDecimal(advanceMax))
                    {
                        DateTime beginning, end;
                        // end is midnight at the start of the month's last day, so on that day
                        // only request dates without a time part fall inside the range.
                        end = new DateTime(dto.RequestDate.Year, dto.RequestDate.Month, DateTime.DaysInMonth(dto.RequestDate.Year, dto.RequestDate.Month));
                        beginning = new DateTime(dto.RequestDate.Year, dto.RequestDate.Month, 1);

                        // Only Aprroved requests count, whatever their debit type, filtered by
                        // RequestDate and not by RequestedDate.
                        var employeeDebitList = BaseDAO.GetByExpression<EmployeeDebitRequestEntity>(i => i.Status == (int)HrApprovalStatusTypeEnum.Aprroved && i.EmployeeId == dto.EmployeeId && i.RequestDate <= end && i.RequestDate >= beginning);
                        decimal usedAmount = dto.RequestedAmount;
                        foreach (var item in employeeDebitList)
                        {
                            usedAmount += item.RequestedAmount;
                        }

                        if (usedAmount > Convert.ToDecimal(advanceMax))
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else
                        return false;
                }
                else // deger degilde oran burada
                {
                    // Rate limit: without the product flag no salary is read and the request
                    // passes.
                    if (ProductConf.IsDorlevel)
                    {
                        var businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
                        var employeeSalaryInfo = businessClass.GetEmployeeSalary(dto.EmployeeId);

                        // The limit is a percentage of salary. For example, a salary of 20000 with
                        // a setting of 30 gives 6000. The setting must parse as a decimal,
                        // otherwise Convert throws.
                        var calculatedAdvanceMax = (employeeSalaryInfo.SalaryDec * Convert.ToDecimal(advanceMax)) / 100; //calculate

                        if (dto.RequestedAmount <= calculatedAdvanceMax)
                        {
                            DateTime beginning, end;
                            // Same month range as the fixed-limit branch, ending at midnight of
                            // the last day.
                            end = new DateTime(dto.RequestDate.Year, dto.RequestDate.Month, DateTime.DaysInMonth(dto.RequestDate.Year, dto.RequestDate.Month));
                            beginning = new DateTime(dto.RequestDate.Year, dto.RequestDate.Month, 1);

                            var employeeDebitList = BaseDAO.GetByExpression<EmployeeDebitRequestEntity>(i => i.Status == (int)HrApprovalStatusTypeEnum.Aprroved && i.EmployeeId == dto.EmployeeId && i.RequestDate <= end && i.RequestDate >= beginning);
                            decimal usedAmount = dto.RequestedAmount;
                            foreach (var item in employeeDebitList)
                            {
                                usedAmount += item.RequestedAmount;
                            }

                            // The request plus this month's approved requests must not exceed the
                            // computed limit; reaching it exactly still passes.
                            if (usedAmount > calculatedAdvanceMax)
                            {
                                return false;
                            }
                            else
                                return true;
                        }
                        else
                            return false;
                    }
                    else
                        return true;
                }
            }
            else
                return okForSave;
        }
        //BEG: Bugün's ayın 12.si talep için sınır girildiyse 13 ten sonra girmesi engellenmeli.
        public string CheckAdvanceRequestDate(EmployeeDebitRequestDTO dto)
        {
            // Compares today's day of month, not the request's date, with the configured day. For
            // example, with a setting of 12, requests made on the 13th or later get the translated
            // message with 12 filled in, and earlier ones get an empty string.
            string msg = string.Empty;
            string advanceUsingLimit = SettingsHelper.Instance.GetAdvanceUsingDate;
            if (string.IsNullOrWhiteSpace(advanceUsingLimit))
                return msg;

            int max = Convert.ToInt32(advanceUsingLimit);
            int today = DateTime.Today.Day;

            if (today > max)
            {
                msg = string.Format(NLanguageResource.Translate(LangEmployee.AdvanceRequestLimitExceed), max);

                return msg;
            }
            else
                return msg;
        }
        //BEG: Yıllık olarak girilebilecek Avans kısıtlaması.

        public bool CheckAdvanceRequestMaxCount(EmployeeDebitRequestDTO dto)
        {
            // Counts the employee's advances, not debts, whose DebitDate falls in the current
            // calendar year, whatever their status. It returns false once that count reaches the
            // setting; for example, a setting of 3 with 3 advances already present gives false.
            string maxCount = SettingsHelper.Instance.GetMaxAdvanceCountInYear;
            bool availableToApprove = true;
            if (string.IsNullOrWhiteSpace(maxCount))
            {
                return availableToApprove;
            }
            else
            {
                int result = Convert.ToInt32(maxCount);

                DateTime beginning, end;
                // The year comes from DateTime.Now and not from the request. end is midnight of
                // December 31, so a debit later that day does not count.
                end = new DateTime(DateTime.Now.Year, 12, 31);
                beginning = new DateTime(DateTime.Now.Year, 1, 1);

                var employeeDebitList = BaseDAO.GetByExpression<EmployeeDebitEntity>(i => i.EmployeeId == dto.EmployeeId && i.DebitType == (int)DebitTypeEnum.Advance && (DateTime)i.DebitDate >= beginning && (DateTime)i.DebitDate <= end);
                if (employeeDebitList.Count >= result)
                    return false;
                else
                    return availableToApprove;
            }
        }

        #region Entegrasyon Payroll

        /// <summary>
        /// Pages the integration definitions with the filter's criteria, page and ordering, mapping
        /// each row with PayrollIntegrationMapper.
        /// </summary>
        public PageOf<PayrollIntegrationDTO> GetAdvancePayrollIntegrationDefs(FilterDTO filterDTO)
        {
            var returnPage = new List<PayrollIntegrationDTO>();
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<PayrollIntegrationEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);


            foreach (var item in pageOf)
            {
                returnPage.Add(new PayrollIntegrationMapper().EntityToDto(item));
            }

            return new PageOf<PayrollIntegrationDTO>
            {
                PageNumber = filterDTO.PageNo,
                PageSize = filterDTO.PageSize,
                PageOfResults = returnPage,
                Total = returnPage.Count == filterDTO.PageSize ? (filterDTO.PageNo * filterDTO.PageSize) + 1 : ((filterDTO.PageNo - 1) * filterDTO.PageSize) + returnPage.Count
            };
        }

        public void AddPayrollIntegrationDef(PayrollIntegrationDTO dto)
        {
            // Mapping goes through PayrollIntegrationMapper in both directions, which is the same
            // mapper the read methods use.
            var entity = new PayrollIntegrationMapper().DtoToEntity(dto);
            BaseDAO.Save(entity);
        }

        public PayrollIntegrationDTO GetPayrollIntegrationDef(int id)
        {
            var entity = BaseDAO.Get<PayrollIntegrationEntity>(id);

            return new PayrollIntegrationMapper().EntityToDto(entity);
        }

        public void DeletePayrollIntegrationDef(int id)
        {

            // Delegates to the generic delete by id for integration definition rows.
            DeleteById<PayrollIntegrationEntity>(id);
        }

        public void EditPayrollIntegrationDef(PayrollIntegrationDTO dto)
        {
            // The entity is built from the DTO and updated without being loaded first.
            var entity = new PayrollIntegrationMapper().DtoToEntity(dto);
            BaseDAO.Update(entity);
        }

        public PayrollIntegrationDTO GetPayrollIntegrationDefByParameter(int entityId, string company, string accountCode)
        {
            // Finds definitions by entity id, company code and account code. It returns the first
            // match, or null when there is none, so with several matches the result depends on the
            // order the query returns.
            IList<PayrollIntegrationEntity> pageOf = BaseDAO.GetByExpression<PayrollIntegrationEntity>(i => i.EntityId == entityId && i.CompanyCode == company && i.AccountCode == accountCode);
            if (pageOf.Count > 0)
                return new PayrollIntegrationMapper().EntityToDto(pageOf.First());
            else
                return null;
        }

        #endregion
    }
}
