using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authentication;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Utils;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Design;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Extensions;
using Dorlevel.HR.Business.Payroll;
using Telerik.Web.Mvc.Infrastructure;
using System.Security.Policy;
using Dorlevel.HR.Web.Models;
using Dorlevel.HR.Business.B2E;
using Dorlevel.Framework.Entity;
//***** USING BLOCK END *****//

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {
        private double? calculateParticipantsAccommodationCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            List<EmployeeEducationEntity> participantsList = ListEducationParticipants(code);
            double? credit = 0;
            for (int i = 0; i < participantsList.Count; i++)
            {
                if (participantsList.ElementAt(i).AccommodationCost !=null)
                    credit = credit + participantsList.ElementAt(i).AccommodationCost;
            }
            if (participantsList.Count > 0)
            {
                model.ParticipantAccomCostCurrencyId = participantsList.ElementAt(0).AccommodationCurrencyTypeId;
                if (participantsList.ElementAt(0).AccommodationCurrencyTypeId == null)
                    model.ParticipantAccomCostCurrencyId = 0;
            }
            else
                model.ParticipantAccomCostCurrencyId = 0;
            return credit;
        }

        private double? calculateParticipantsTripCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            List<EmployeeEducationEntity> participantsList = ListEducationParticipants(code);
            double? credit = 0;
            for (int i = 0; i < participantsList.Count; i++)
            {
                if (participantsList.ElementAt(i).TripCost != null)
                    credit = credit + participantsList.ElementAt(i).TripCost;
            }
            if (participantsList.Count > 0)
            {
                model.ParticipantTripCostCurrencyId = participantsList.ElementAt(0).TripCurrencyTypeId;
                if (participantsList.ElementAt(0).TripCurrencyTypeId == null)
                    model.ParticipantTripCostCurrencyId = 0;
            }
            else
                model.ParticipantTripCostCurrencyId = 0;

            return credit;
        }

        private List<EmployeeEducationEntity> ListEducationParticipants(string EducationCode)
        {
            var gridCommand = new GridCommand();

            gridCommand.FilterDescriptors.Add(new FilterDescriptor("RealEducationId", FilterOperator.IsEqualTo, Convert.ToInt32(EducationCode)));

            IList<SortDescriptor> sortDescriptors = null;

            if (gridCommand.SortDescriptors.Count > 0)
            {
                sortDescriptors = gridCommand.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor> {
					new SortDescriptor() {
                        Member = "EducationTraId",
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    }
				};
            }

            var filteredData = CommonDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(
               gridCommand.FilterDescriptors,
                gridCommand.Page,
                gridCommand.PageSize,
                sortDescriptors);

            List<EmployeeEducationEntity> entityList = new List<EmployeeEducationEntity>();

            for (int i = 0; i < filteredData.PageOfResults.Count; i++)
            {
                entityList.Add(filteredData.PageOfResults.ElementAt(i));
            }
            return entityList;
        }

        public string GetCurrencyTypeName(byte CurrencyTypeID)
        {
            if (CurrencyTypeID == 0)
                return "TL";
            else
            {
                EmployeeDebtAdvanceBusiness businessObj = new EmployeeDebtAdvanceBusiness();
                string currencyName = businessObj.GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, (CurrencyTypeID));
                return currencyName;
            }

        }

        private double?[] GetTotalCostByCurrencyTypes(EducationCostEntity model)
        {
            double?[] totalCosts = null;

            if (!HRWebConfiguration.IsPayrollOn)
            {
                totalCosts = new double?[3];
                for (int i = 0; i < totalCosts.Length; i++)
                {
                    totalCosts[i] = 0;
                }
            }
            else
            {
                EmployeeDebtAdvanceBusiness businessObj = new EmployeeDebtAdvanceBusiness();
                var currencyList = businessObj.GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                totalCosts = new double?[currencyList.Count()];
                for (int i = 0; i < totalCosts.Length; i++)
                {
                    totalCosts[i] = 0;
                }
            }
            totalCosts[model.EducationCostCurrencyId.Value] = totalCosts[model.EducationCostCurrencyId.Value] + model.EducationCost;
            totalCosts[model.EducatorCostCurrencyId.Value] = totalCosts[model.EducatorCostCurrencyId.Value] + model.EducatorCost;
            totalCosts[model.EdutrAccomCostCurrencyId.Value] = totalCosts[model.EdutrAccomCostCurrencyId.Value] + model.EdutrAccomCost;
            totalCosts[model.EdutrTripCostCurrencyId.Value] = totalCosts[model.EdutrTripCostCurrencyId.Value] + model.EdutrTripCost;
            totalCosts[model.LocationCostCurrencyId.Value] = totalCosts[model.LocationCostCurrencyId.Value] + model.LocationCost;
            totalCosts[model.MaterialCostCurrencyId.Value] = totalCosts[model.MaterialCostCurrencyId.Value] + model.MaterialCost;
            totalCosts[model.ParticipantAccomCostCurrencyId.Value] = totalCosts[model.ParticipantAccomCostCurrencyId.Value] + model.ParticipantAccomCost;
            totalCosts[model.ParticipantTripCostCurrencyId.Value] = totalCosts[model.ParticipantTripCostCurrencyId.Value] + model.ParticipantTripCost;
            return totalCosts;
        }

        [HttpPost]
        public JsonResult GetEducationInfos(string EducationCode)
        {
            var model = BaseDAO.Get<EducationDefinitionEntity>(EducationCode);
            if (!HRWebConfiguration.IsPayrollOn)
            {
                if (model.CostCurrency != null)
                {
                    int num = (int)model.CostCurrency.Value;
                    string currencyName = Enum.GetName(typeof(CurrencyTypeEnum), num);
                    model.CostCurrencyEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyName);
                }
                else
                {
                    model.CostCurrencyEnum = (CurrencyTypeEnum)0;
                }
            }
            return Json(model, JsonRequestBehavior.AllowGet);
        }

        #region ### ListEducationReal Action ###
        [NActionAuthorize((short)Module.EducationReal, (short)AuthorizationItemEnum.Education, (short)OperationType.View)]
        public ActionResult ListEducationReal(string code)
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationRealList(GridCommand command)
        {
            IList<SortDescriptor> Sorts = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                Sorts = command.SortDescriptors;
            }
            else
            {
                Sorts = new List<SortDescriptor>{
					new SortDescriptor(){
						Member="UpdateDate",
						SortDirection=System.ComponentModel.ListSortDirection.Descending
					},
					new SortDescriptor(){
						Member="InsertDate",
						SortDirection=System.ComponentModel.ListSortDirection.Descending
					}
				};
            }

            PageOf<EducationRealListEntity> pagedList = Dorlevel.Framework.Web.DAO.CommonDAO.GetEntitiesByFilterAlias<EducationRealListEntity>(
            command.FilterDescriptors,
            command.Page,
            command.PageSize,
            Sorts);

            return GridViewModel(
            new NGridData<EducationRealListEntity>(
            "EducationRealList",
            (IPageOf)pagedList));
        }
        #endregion

        #region ### FinishEvaluation Action ###
        [HttpPost]
        [NActionAuthorize((short)Module.EducationReal, (short)AuthorizationItemEnum.Education, (short)OperationType.Update)]
        public ActionResult FinishEvaluation(EducationRealEntity model)
        {
            if (model.EducationRequest.Code == null)
            {
                model.EducationRequest = null;
                model.EducationRequestId = null;
            }
            if (model.EducationPlan.Code == null)
            {
                model.EducationPlan = null;
                model.EducationPlanCode = null;
            }
            if (model.Name == null)
            {
                model.Name = model.Education.Code;
            }
            model.Education = BaseDAO.Get<EducationDefinitionEntity>(model.Name);
            model.active = YesNoEnum.Yes;
            validateCostDuration(model);
            if (model.DesignCode == null)
            {
                model.Design = null;
                ModelState.Remove("Design.Code");
            }
            ModelState.Remove("EducationPlan");

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                #region After Save Execute Actions

                IList<EmployeeEducationEntity> participantList = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(model.Code), 0);
                if (model.Education.CertificateCode != null)
                {
                    foreach (EmployeeEducationEntity ent in participantList)
                    {
                        var EmployeeCertificate = new EmployeeCertificateEntity();
                        EmployeeCertificate.Certificate = BaseDAO.Get<CertificateEntity>(model.Education.CertificateCode);
                        EmployeeCertificate.CertificateCode = model.Education.CertificateCode;
                        EmployeeCertificate.EmployeeId = ent.EmployeeCode;
                        EmployeeCertificate.EduRealId = Convert.ToInt32(model.Code);
                        if (model.RealEndDate.Assigned())
                        {
                            EmployeeCertificate.BeginDate = model.RealEndDate.Value;
                        }
                        else
                        {
                            EmployeeCertificate.BeginDate = DateTime.Now;
                        }
                        EmployeeCertificate.DurationType = DurationTypeInfiniteEnum.GivenDate;
                        EmployeeCertificate.EndDate = EmployeeCertificate.BeginDate.Value.AddYears(2);
                        ControlAndSaveCertificate(EmployeeCertificate);
                    }
                }
                foreach (EmployeeEducationEntity ent in participantList)
                {
                    AddDetailsToEmployee(ent);
                }

                IList<EmployeeExamEntity> testList = BaseDAO.GetByExpression<EmployeeExamEntity>(i => i.RealEducationId == Convert.ToInt32(model.Code), 0);
                foreach (EmployeeExamEntity ent in testList)
                {
                    AddExamDetailsToEmployee(ent);
                }
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Education/EducationReal", new { id = model.Code }));
                #endregion
            }

            return Redirect(Url.Action("Edit", "../Education/EducationReal", new { id = model.Code }));
        }
        #endregion
    }
}
