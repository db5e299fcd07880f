using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using System.ComponentModel;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc.Extensions;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.Security.Model.Authorization;
using Dorlevel.HR.DTO;


namespace Dorlevel.HR.B2E.Controllers
{
    public class ApprovalController : NHrController
    {
        public ActionResult ApprovalOperations()
        {
            return View();
        }
        public ActionResult InProgress()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetInProgressList(GridCommand command)
        {
            //-----  Varsayılan olarak AppInsStepId ile descending sort ediyorum
            IList<SortDescriptor> sorters = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sorters = command.SortDescriptors;
            else
                sorters = new List<SortDescriptor>() { new SortDescriptor() { Member = "AppInsStepId", SortDirection = ListSortDirection.Descending } };

            var foreignKeys =  GenericFilter<ApprovalInsListEntity, ApprovalInsListDTO>.GetDifferences(new ApprovalInsListEntity());

            //------Filtre Değeri Database'e nativ SQL'e gönderilemeyecek ise işlemlerin düzgün çalışması için PageOfResults üzerinden filtreleme için flagledim ---------------------------------------------------------
            bool filterInApplication = false;
            object value = null;
            string member = string.Empty;
            FilterOperator op = FilterOperator.Contains;

            for (int i = 0; i < command.FilterDescriptors.Count; i++)
            {
                try
                {
                    if (foreignKeys.Count > 0 && foreignKeys.Any(item => item == ((FilterDescriptor)command.FilterDescriptors[i]).Member))
                    {
                        member = ((FilterDescriptor)command.FilterDescriptors[i]).Member;
                        value = (((FilterDescriptor)command.FilterDescriptors[i]).Value);
                        op = ((FilterDescriptor)command.FilterDescriptors[i]).Operator;
                        command.FilterDescriptors.Remove(command.FilterDescriptors[i]);
                        filterInApplication = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            using (var fileBL = new ApprovalInsBusiness())
            {
                var filterDTO = new FilterDTO
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<ApprovalInsListDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sorters.TransformEnumSortDescriptors<ApprovalInsListDTO>().ToNOrderList()
                };

               // EmployeeId filtesini yaptım.
                filterDTO.Criteria &= new NCriteria("EmployeeId", NCrType.EqualTo, ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId);

                var dto = fileBL.GetInProgressSteps(filterDTO);
                // Database'de sql olarak gönderemeyeceğim sütunlarda gelen filtreler var ise application servera gelen veri üzerinde filtreliyorum böylelikle basit lamda ile karmaşık olmayan bir supora anlamlı bir look elde ediyorum...
                if (filterInApplication)
                {
                    #region PageOfResults CastFilterer
                    command.FilterDescriptors.Add(new FilterDescriptor(member, op, value));
                    if (command.FilterDescriptors.Count > 0)
                    {
                        foreach (var filter in command.FilterDescriptors.Cast<FilterDescriptorBase>().Skip(command.FilterDescriptors.Count - 1))
                        {
                            var descriptor = ((FilterDescriptor)filter);
                            var operat = (NCrType)(byte)descriptor.Operator;
                            var val = ((string)descriptor.Value).ToUpper(CultureInfo.InvariantCulture);
                            switch (operat)
                            {
                                case NCrType.IsContainedIn:
                                    dto.PageOfResults = dto.PageOfResults.Where(i => i.Information.ToUpper(CultureInfo.InvariantCulture).Contains(val)).ToList();
                                    break;
                                case NCrType.EndsWith:
                                    dto.PageOfResults = dto.PageOfResults.Where(i => i.Information.ToUpper(CultureInfo.InvariantCulture).EndsWith(val)).ToList();
                                    break;

                                case NCrType.EqualTo:
                                    dto.PageOfResults = dto.PageOfResults.Where(i => i.Information.ToUpper(CultureInfo.InvariantCulture).Equals(val)).ToList();
                                    break;
                                case NCrType.NotEqualTo:
                                    dto.PageOfResults = dto.PageOfResults.Except(dto.PageOfResults.Where(i => i.Information.ToUpper(CultureInfo.InvariantCulture).Equals(val))).ToList();
                                    break;

                                case NCrType.StartsWith:
                                    dto.PageOfResults = dto.PageOfResults.Where(i => i.Information.ToUpper(CultureInfo.InvariantCulture).StartsWith(val)).ToList();
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                return GridViewModel(new NGridData<ApprovalInsListDTO>("InProgressList", dto));
            }
        }
        public ActionResult Process(int appInstStepId)
        {
            using (var approvalInsBusiness = new ApprovalInsBusiness())
            {
                var dto = approvalInsBusiness.GetApprovalInsDetail(appInstStepId);
                ViewBag.IsYearly = false;

                // Absence Request Process için yıllık izinlerin hesaplanma süreçleri
                if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Logo && dto.ProcessTypeId == (int)ApprovalProcessTypeEnum.AbsenceRequest)
                    if (((AbsenceRequestDTO)dto.ProcessObject).AbsenceTypeCode != "1") //ücretsiz izin dışındaki izinlerin hesaplanma süreçleri
                    {
                        var isHourly = ((AbsenceRequestDTO)dto.ProcessObject).RequestedDurationType != NLanguageResource.Translate(LangHRCommon.Day);
                        var activitiyEntityList = BaseDAO.GetByExpression<ActivitiyEntity>(i =>
                            i.ActivityType == ((AbsenceRequestDTO)dto.ProcessObject).AbsenceTypeCode.ToInt() &&
                            i.ActivityTimeType == (!isHourly ? 0 : 1));

                        if (activitiyEntityList.Count > 0)
                        {
                            ((AbsenceRequestDTO)dto.ProcessObject).MaxDayLimit = activitiyEntityList.First().MaxDayLimit;

                            switch (activitiyEntityList.First().MaxPeriodType)
                            {
                                case 0:
                                    ((AbsenceRequestDTO) dto.ProcessObject).MaxPeriod = activitiyEntityList.First().MaxPeriod + " - " + NLanguageResource.Translate(LangAbsence.WorkDay);
                                    break;
                                case 1:
                                    ((AbsenceRequestDTO) dto.ProcessObject).MaxPeriod = activitiyEntityList.First().MaxPeriod + " - " + NLanguageResource.Translate(LangAbsence.Hour);
                                    break;
                                case 2:
                                    ((AbsenceRequestDTO) dto.ProcessObject).MaxPeriod = activitiyEntityList.First().MaxPeriod + " - " + NLanguageResource.Translate(LangAbsence.Monthly);
                                    break;
                            }

                            var employeeId     = ((AbsenceRequestDTO)dto.ProcessObject).EmployeeId;
                            var beginDate      = ((AbsenceRequestDTO)dto.ProcessObject).BeginDate;
                            var absenceTypeCode = ((AbsenceRequestDTO)dto.ProcessObject).AbsenceTypeCode;
                            using (var logoService = new LogoPayrollIntegration())
                                ((AbsenceRequestDTO) dto.ProcessObject).UsedDays =
                                    logoService.GetAbsenceUsedDays(employeeId, beginDate, activitiyEntityList.First().MaxPeriodType,
                                        activitiyEntityList.First().MaxPeriod, isHourly, 0, absenceTypeCode, false)
                                        .ToInt();

                            if (activitiyEntityList.First().MaxDayLimit.HasValue)
                                ((AbsenceRequestDTO)dto.ProcessObject).RemainingDays = (activitiyEntityList.First().MaxDayLimit - ((AbsenceRequestDTO)dto.ProcessObject).UsedDays).Value;
                        }
                    }
                    else
                    {
                        ViewBag.IsYearly = true;
                    }

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Process(ApprovalInsDetailDTO appInsDetailDto, int type)
        {
            using (NPersister persister = new NPersister())
            {
                try
                {
                    var processType = (ApprovalProcessTypeEnum)Enum.Parse(typeof(ApprovalProcessTypeEnum), appInsDetailDto.ProcessTypeId.ToString());
                    using (var approvalBl = new ApprovalBusiness(processType, appInsDetailDto.ProcessObjectId))
                    {
                        ApprovalStatusEnum approvalStatus = type == 1 ? ApprovalStatusEnum.Approved : ApprovalStatusEnum.Rejected;
                        approvalBl.UpdateStep(appInsDetailDto, approvalStatus);
                        persister.Flush();
                        approvalBl.ProcessNextStep();
                        persister.Commit();
                    }
                }
                catch (Exception exception)
                {
                    using (var business = new ApprovalInsBusiness())
                    {
                        var description = appInsDetailDto.Description;
                        appInsDetailDto = business.GetApprovalInsDetail(appInsDetailDto.Id);
                        appInsDetailDto.Description = description;
                        ModelState.AddModelError("", exception.Message);
                        persister.Rollback();
                        return View(appInsDetailDto);
                    }
                }
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", ("InProgressList")));

        }

        //Send Notification  ile onaylanmak isteyenlere gönderilen emailler için
        public ActionResult ProcessForEmail(int appInstStepId)
        {
            using (var approvalInsBusiness = new ApprovalInsBusiness())
            {
                var dto = approvalInsBusiness.GetApprovalInsDetail(appInstStepId);
                return View(dto);
            }
        }
        [HttpPost]
        public ActionResult ProcessForEmail(ApprovalInsDetailDTO appInsDetailDto, int type)
        {
            try
            {
                var processType = (ApprovalProcessTypeEnum) Enum.Parse(typeof (ApprovalProcessTypeEnum),
                    appInsDetailDto.ProcessTypeId.ToString());
                using (var approvalBl = new ApprovalBusiness(processType, appInsDetailDto.ProcessObjectId))
                {
                    ApprovalStatusEnum approvalStatus = type == 1 ? ApprovalStatusEnum.Approved : ApprovalStatusEnum.Rejected;
                    approvalBl.UpdateStep(appInsDetailDto, approvalStatus);
                    approvalBl.ProcessNextStep();
                }
            }
            catch
            {
                return View(appInsDetailDto);
            }
            AddSuccessNotification();
            return View("ApprovalOperations");
        }

    }
}
