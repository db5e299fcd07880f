using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Validation;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Notification;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Settings;
using Dorlevel.Reporting.Engine;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {
        public int getNumberOfParticipants(string planCode)
        {
            var fltr = new List<IFilterDescriptor> { new FilterDescriptor("RealEducationId", FilterOperator.IsEqualTo, Convert.ToInt32(planCode)) };
            GridCommand command = new GridCommand();

            var sortDescList = new List<SortDescriptor> { new SortDescriptor { Member = "EducationTraId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };

            var asd = CommonDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescList);

            int size = CommonDAO.GetEntitiesCountByFilter<EmployeeEducationEntity>(fltr, true);
            return size;
        }

        public double? calculateEducatorsCost(double? duration, DayHourDurationTypeEnum? durationType, int noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;
            var EducatorsList = ListEducationEducators(code);
            for (int i = 0; i < EducatorsList.Count; i++)
            {
                var cost = EducatorsList.ElementAt(i).Cost;
                var costUnit = EducatorsList.ElementAt(i).EducatorCostUnit;

                totalCost = totalCost + calculateCost(duration, durationType, cost, costUnit, noOfParticipant);
            }
            if (EducatorsList.Count > 0)
            {
                model.EducatorCostCurrencyId = EducatorsList.ElementAt(0).EducatorCurrencyTypeId;
                if (model.EducatorCostCurrencyId == null)
                {
                    model.EducatorCostCurrencyId = 0;
                }

            }
            else
                model.EducatorCostCurrencyId = 0;

            return totalCost;
        }

        private static List<EducationRealEducatorEntity> ListEducationEducators(string EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescList = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescList = command.SortDescriptors;
            }
            else
            {
                sortDescList = new List<SortDescriptor> { new SortDescriptor { Member = "EducationEducatorBaseId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            PageOf<EducationRealEducatorEntity> items = CommonDAO.GetEntitiesByFilterAlias<EducationRealEducatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescList);
            List<EducationRealEducatorEntity> list = new List<EducationRealEducatorEntity>();
            for (int i = 0; i < items.PageOfResults.Count; i++)
            {
                list.Add(items.PageOfResults.ElementAt(i));
            }
            return list;
        }

        private double? calculateEducatorsAccoAndTripCost(double? duration,
                                                                DayHourDurationTypeEnum? durationType, int? noOfParticipant
                                                                , string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;
            var EducatorsList = ListEducationEducators(code);
            for (int i = 0; i < EducatorsList.Count; i++)
            {
                double? accmCost = 0.0;
                double? tripCost = 0.0;

                if (EducatorsList.ElementAt(i).AccommodationCost != null)
                    accmCost = EducatorsList.ElementAt(i).AccommodationCost;

                if (EducatorsList.ElementAt(i).TripCost != null)
                    tripCost = EducatorsList.ElementAt(i).TripCost;

                totalCost = totalCost + accmCost + tripCost;

            }
            return totalCost;
        }


        private double? calculateEducatorsAccoCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;

            var EducatorsList = ListEducationEducators(code);
            for (int i = 0; i < EducatorsList.Count; i++)
            {
                double? costPerDay = 0.0;

                if (EducatorsList.ElementAt(i).AccommodationCost != null)
                    costPerDay = EducatorsList.ElementAt(i).AccommodationCost;

                totalCost = totalCost + costPerDay;
            }

            if (EducatorsList.Count > 0)
            {
                model.EdutrAccomCostCurrencyId = EducatorsList.ElementAt(0).AccommodationCurrencyTypeId;
                if (model.EdutrAccomCostCurrencyId == null)
                {
                    model.EdutrAccomCostCurrencyId = 0;
                }

            }
            else
                model.EdutrAccomCostCurrencyId = 0;
            return totalCost;
        }

        private double? calculateEducatorsTripCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;

            var EducatorsList = ListEducationEducators(code);
            for (int i = 0; i < EducatorsList.Count; i++)
            {
                double? costPerDay = 0.0;

                if (EducatorsList.ElementAt(i).TripCost != null)
                    costPerDay = EducatorsList.ElementAt(i).TripCost;

                totalCost = totalCost + costPerDay;
            }

            if (EducatorsList.Count > 0)
            {
                model.EdutrTripCostCurrencyId = EducatorsList.ElementAt(0).TripCurrencyTypeId;
                if (model.EdutrTripCostCurrencyId == null)
                {
                    model.EdutrTripCostCurrencyId = 0;
                }

            }
            else
                model.EdutrTripCostCurrencyId = 0;

            return totalCost;
        }

        private double? calculateLocationsCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;
            var locationsList = ListEducationLocations(code);
            for (int i = 0; i < locationsList.Count; i++)
            {
                var cost = locationsList.ElementAt(i).Cost;
                var costUnit = locationsList.ElementAt(i).LocationCostUnit;

                totalCost = totalCost + calculateCost(duration, durationType, cost, costUnit, noOfParticipant);
            }
            if (locationsList.Count > 0)
            {
                model.LocationCostCurrencyId = locationsList.ElementAt(0).LocationCurrencyTypeId;
                if (model.LocationCostCurrencyId == null)
                {
                    model.LocationCostCurrencyId = 0;
                }

            }
            else
                model.LocationCostCurrencyId = 0;

            return totalCost;
        }

        private List<EducationRealLocationEntity> ListEducationLocations(string EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescList = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescList = command.SortDescriptors;
            }
            else
            {
                sortDescList = new List<SortDescriptor> { new SortDescriptor { Member = "EducationLocationId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }


            PageOf<EducationRealLocationEntity> items = CommonDAO.GetEntitiesByFilterAlias<EducationRealLocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescList);
            List<EducationRealLocationEntity> list = new List<EducationRealLocationEntity>();
            for (int i = 0; i < items.PageOfResults.Count; i++)
            {
                list.Add(items.PageOfResults.ElementAt(i));
            }
            return list;
        }

        private double? calculateMaterialsCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;

            var materialsList = ListEducationMaterials(code);
            for (int i = 0; i < materialsList.Count; i++)
            {
                var cost = materialsList.ElementAt(i).Cost;
                var costUnit = materialsList.ElementAt(i).MaterialCostUnit;

                totalCost = totalCost + calculateCost(duration, durationType, cost, costUnit, noOfParticipant);
            }

            if (materialsList.Count > 0)
            {
                model.MaterialCostCurrencyId = materialsList.ElementAt(0).MaterialCurrencyTypeId;
                if (model.MaterialCostCurrencyId == null)
                {
                    model.MaterialCostCurrencyId = 0;
                }

            }
            else
                model.MaterialCostCurrencyId = 0;

            return totalCost;
        }
        private List<EducationRealMaterialEntity> ListEducationMaterials(string EducationCode)
        {

            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescList = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescList = command.SortDescriptors;
            }
            else
            {
                sortDescList = new List<SortDescriptor> { new SortDescriptor { Member = "EducationMaterialId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }


            PageOf<EducationRealMaterialEntity> items = CommonDAO.GetEntitiesByFilterAlias<EducationRealMaterialEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescList);
            List<EducationRealMaterialEntity> list = new List<EducationRealMaterialEntity>();
            for (int i = 0; i < items.PageOfResults.Count; i++)
            {
                list.Add(items.PageOfResults.ElementAt(i));
            }
            return list;
        }


        private double? calculateParticipantsCost(double? duration, DayHourDurationTypeEnum? durationType, int? noOfParticipant, string code, EducationCostEntity model)
        {
            double? totalCost = 0.0;

            var participantsList = ListEducationParticipants(code);
            for (int i = 0; i < participantsList.Count; i++)
            {
                double? accmCost = 0.0;
                double? tripCost = 0.0;

                if (participantsList.ElementAt(i).AccommodationCost != null)
                    accmCost = participantsList.ElementAt(i).AccommodationCost;

                if (participantsList.ElementAt(i).TripCost != null)
                    tripCost = participantsList.ElementAt(i).TripCost;

                totalCost = totalCost + accmCost + tripCost;

            }
            return totalCost;
        }
    }




}
