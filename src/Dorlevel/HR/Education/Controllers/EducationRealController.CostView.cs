using System;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Common;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Education;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.DTO.Education;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DAL;
using Dorlevel.Framework.Entity.DTO.DynamicForms.General;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.Web.Configuration;
using SysAction = System.Action;
using Dorlevel.Framework.Core.Module.Business;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO.General;
using Dorlevel.Framework.Core.StandartProviders;

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {
        public ActionResult showEducationCost()
        {
            var code = ccode;
            var duration = cduration;
            var durationType = cdurationType;
            var cost = ccost;
            var costUnit = ccostUnit;
            var cost_ = new EducationCostEntity();
            var numberOfParticipants = getNumberOfParticipants(code);
            cparts = numberOfParticipants;
            var totalCost = calculateCost(duration, durationType, cost, costUnit, numberOfParticipants);
            cost_.EducationCost = totalCost;
            cost_.EducationCostCurrencyId = cEducationCurrencyTypeId;

            var eduratorCost = calculateEducatorsCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.EducatorCost = eduratorCost;
            var eduratorAccomCost = calculateEducatorsAccoCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.EdutrAccomCost = eduratorAccomCost;
            var eduratorTripCost = calculateEducatorsTripCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.EdutrTripCost = eduratorTripCost;
            var locationsCost = calculateLocationsCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.LocationCost = locationsCost;
            var materialsCost = calculateMaterialsCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.MaterialCost = materialsCost;
            var participantsAccoCost = calculateParticipantsAccommodationCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.ParticipantAccomCost = participantsAccoCost;
            var participantsTripCost = calculateParticipantsTripCost(duration, durationType, numberOfParticipants, code, cost_);
            cost_.ParticipantTripCost = participantsTripCost;
            double? totalCostCurrency = 0.0;
            var currenciesSameFlag = false;
            double?[] costs = null;
            var currency = "";

            if (cost_.EducationCostCurrencyId == cost_.EducatorCostCurrencyId &&
                    cost_.EducatorCostCurrencyId == cost_.EdutrAccomCostCurrencyId &&
                    cost_.EdutrAccomCostCurrencyId == cost_.EdutrTripCostCurrencyId &&
                    cost_.EdutrTripCostCurrencyId == cost_.LocationCostCurrencyId &&
                    cost_.LocationCostCurrencyId == cost_.MaterialCostCurrencyId &&
                    cost_.MaterialCostCurrencyId == cost_.ParticipantTripCostCurrencyId &&
                    cost_.ParticipantTripCostCurrencyId == cost_.ParticipantAccomCostCurrencyId)
            {
                totalCostCurrency = totalCost + eduratorAccomCost + eduratorTripCost + locationsCost + materialsCost + participantsAccoCost + participantsTripCost + eduratorCost;
                cost_.TotalCostCurrencyId = cost_.EducationCostCurrencyId;
                currenciesSameFlag = true;
                cost_.TotalCost = totalCostCurrency;
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), (int)cost_.EducationCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EducationCostCurrencyId);
                }
                ctotal = totalCostCurrency + " " + currency;
            }
            else
            {
                ctotal = "";
                costs = GetTotalCostByCurrencyTypes(cost_);
                for (int i = 0; i < costs.Length; i++)
                {
                    if (costs[i] != 0)
                    {
                        if (!HRWebConfiguration.IsPayrollOn)
                        {
                            currency = Enum.GetName(typeof(CurrencyTypeEnum), i);
                        }
                        else
                        {
                            currency = this.GetCurrencyTypeName((byte)i);
                        }
                        ctotal = ctotal + costs[i] + " " + currency + " ";
                        totalCostCurrency += costs[i];
                    }
                }
            }


            var visualItems = new List<PieChartPercantageEntity>();
            if ((totalCostCurrency != 0 || totalCostCurrency == null) && totalCostCurrency > 0 && currenciesSameFlag)
            {
                var eduratorCostPercentage = eduratorCost / totalCostCurrency * 100;
                var eduratorTotalAccomTripCost = eduratorAccomCost + eduratorTripCost;
                var eduratorTotalAccomTripCostPercentage = eduratorTotalAccomTripCost / totalCostCurrency * 100;
                var locationsCostPercentage = locationsCost / totalCostCurrency * 100;
                var materialsCostPercentage = materialsCost / totalCostCurrency * 100;
                var participantTotalAccomTripCost = participantsAccoCost + participantsTripCost;
                var participantTotalAccomTripCostPercentage = participantTotalAccomTripCost / totalCostCurrency * 100;
                var totalCostPercentage = totalCost / totalCostCurrency * 100;

                currency = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.EducationCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EducationCostCurrencyId);
                }


                var totalCostVisual = new PieChartPercantageEntity();
                totalCostVisual.Percentage = Convert.ToInt32(totalCostPercentage);
                totalCostVisual.Source = NLanguageResource.Translate(LangEducation.TrainingTotalCost) + ": " + totalCost + " " + currency;
                var materialCostVisual = new PieChartPercantageEntity();
                materialCostVisual.Percentage = Convert.ToInt32(eduratorCostPercentage);
                materialCostVisual.Source = NLanguageResource.Translate(LangEducation.TrainerCost) + ": " + eduratorCost + " " + currency;
                var eduratorTotalAccomTripCostVisual = new PieChartPercantageEntity();
                eduratorTotalAccomTripCostVisual.Percentage = Convert.ToInt32(eduratorTotalAccomTripCostPercentage);
                eduratorTotalAccomTripCostVisual.Source = NLanguageResource.Translate(LangEducation.TrainerRelatedCostOverall) + ": " + eduratorTotalAccomTripCost + " " + currency;
                var locationsCostPercentageVisual = new PieChartPercantageEntity();
                locationsCostPercentageVisual.Percentage = Convert.ToInt32(locationsCostPercentage);
                locationsCostPercentageVisual.Source = NLanguageResource.Translate(LangEducation.TrainingLocationCost) + ": " + locationsCost + " " + currency;
                var materialsCostPercentageVisual = new PieChartPercantageEntity();
                materialsCostPercentageVisual.Percentage = Convert.ToInt32(materialsCostPercentage);
                materialsCostPercentageVisual.Source = NLanguageResource.Translate(LangEducation.TrainingMaterialCost) + ": " + materialsCost + " " + currency;
                var participantTotalAccomTripCostVisual = new PieChartPercantageEntity();
                participantTotalAccomTripCostVisual.Percentage = Convert.ToInt32(participantTotalAccomTripCostPercentage);
                participantTotalAccomTripCostVisual.Source = NLanguageResource.Translate(LangEducation.ParticipantRelatedCostOverall) + ": " + participantTotalAccomTripCost + " " + currency;
                visualItems.Add(totalCostVisual);
                visualItems.Add(materialCostVisual);
                visualItems.Add(eduratorTotalAccomTripCostVisual);
                visualItems.Add(locationsCostPercentageVisual);
                visualItems.Add(materialsCostPercentageVisual);
                visualItems.Add(participantTotalAccomTripCostVisual);
            }
            else if (!currenciesSameFlag && totalCostCurrency > 0)
            {
                var eduratorCostPercentage = eduratorCost / totalCostCurrency * 100;
                var eduratorAccomCostPercentage = eduratorAccomCost / totalCostCurrency * 100;
                var eduratorTripCostPercentage = eduratorTripCost / totalCostCurrency * 100;
                var locationsCostPercentage = locationsCost / totalCostCurrency * 100;
                var materialsCostPercentage = materialsCost / totalCostCurrency * 100;
                var participantAccomCostPercentage = participantsAccoCost / totalCostCurrency * 100;
                var participantTripCostPercentage = participantsTripCost / totalCostCurrency * 100;
                var totalCostPercentage = totalCost / totalCostCurrency * 100;

                currency = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.EducationCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EducationCostCurrencyId);
                }

                var totalCostVisual = new PieChartPercantageEntity();
                totalCostVisual.Percentage = Convert.ToInt32(totalCostPercentage);
                totalCostVisual.Source = NLanguageResource.Translate(LangEducation.TrainingTotalCost) + ": " + totalCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.EducatorCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EducatorCostCurrencyId);
                }
                var materialCostVisual = new PieChartPercantageEntity();
                materialCostVisual.Percentage = Convert.ToInt32(eduratorCostPercentage);
                materialCostVisual.Source = NLanguageResource.Translate(LangEducation.TrainerCost) + ": " + eduratorCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.EdutrAccomCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EdutrAccomCostCurrencyId);
                }
                var eduratorAccomCostPercentageVisual = new PieChartPercantageEntity();
                eduratorAccomCostPercentageVisual.Percentage = Convert.ToInt32(eduratorAccomCostPercentage);
                eduratorAccomCostPercentageVisual.Source = "Eğitmen Konaklama Maliyeti: " + eduratorAccomCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.EdutrTripCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.EdutrTripCostCurrencyId);
                }
                var eduratorTripCostPercentageVisual = new PieChartPercantageEntity();
                eduratorTripCostPercentageVisual.Percentage = Convert.ToInt32(eduratorTripCostPercentage);
                eduratorTripCostPercentageVisual.Source = "Eğitmen Yol Maliyeti: " + eduratorTripCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.LocationCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.LocationCostCurrencyId);
                }
                var locationsCostPercentageVisual = new PieChartPercantageEntity();
                locationsCostPercentageVisual.Percentage = Convert.ToInt32(locationsCostPercentage);
                locationsCostPercentageVisual.Source = NLanguageResource.Translate(LangEducation.TrainingLocationCost) + ": " + locationsCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.MaterialCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.MaterialCostCurrencyId);
                }
                var materialsCostPercentageVisual = new PieChartPercantageEntity();
                materialsCostPercentageVisual.Percentage = Convert.ToInt32(materialsCostPercentage);
                materialsCostPercentageVisual.Source = NLanguageResource.Translate(LangEducation.TrainingMaterialCost) + ": " + materialsCost + " " + currency;


                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.ParticipantTripCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.ParticipantTripCostCurrencyId);
                }
                var participantTripCostPercentageVisual = new PieChartPercantageEntity();
                participantTripCostPercentageVisual.Percentage = Convert.ToInt32(participantTripCostPercentage);
                participantTripCostPercentageVisual.Source = "Katılımcı Yol Maliyeti: " + participantsTripCost + " " + currency;

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), cost_.ParticipantAccomCostCurrencyId);
                }
                else
                {
                    currency = this.GetCurrencyTypeName((byte)cost_.ParticipantAccomCostCurrencyId);
                }
                var participantAccomCostPercentageVisual = new PieChartPercantageEntity();
                participantAccomCostPercentageVisual.Percentage = Convert.ToInt32(participantAccomCostPercentage);
                participantAccomCostPercentageVisual.Source = "Katılımcı Konaklama Maliyeti: " + participantsAccoCost + " " + currency;

                visualItems.Add(totalCostVisual);
                visualItems.Add(materialCostVisual);
                visualItems.Add(eduratorTripCostPercentageVisual);
                visualItems.Add(eduratorAccomCostPercentageVisual);
                visualItems.Add(locationsCostPercentageVisual);
                visualItems.Add(materialsCostPercentageVisual);
                visualItems.Add(participantTripCostPercentageVisual);
                visualItems.Add(participantAccomCostPercentageVisual);
            }

            this.JavaScript(string.Format(@"getTotalCost()"));

            return this.Json(visualItems, JsonRequestBehavior.AllowGet);
        }
    }
}
