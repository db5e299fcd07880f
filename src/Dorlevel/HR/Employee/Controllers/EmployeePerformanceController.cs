/*
 * Serves an employee's performance-evaluation history to a Telerik grid with custom binding.
 * _GetEmployeePerformances calls GetEmployeePerfDtoList, which pages PerformanceEmployeeEntity
 * rows for that employee. For each row it looks up the interim and main periods, the evaluator
 * confirmation and whether an evaluation process is running today. It then builds a display DTO
 * whose score text depends on the main period's scale type. The two methods share the
 * _employeePerformanceTotal field, so the list must be built before the total is read.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Enums.Common;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Validations;
using Dorlevel.HR.Business.Validations.Catalog;
using Dorlevel.HR.DTO.Catalog;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.HRAttributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeePerformanceController : NHrController
    {
        /// <summary>
        /// Row count reported by the last paged query in GetEmployeePerfDtoList, which writes it.
        /// _GetEmployeePerformances then reads it as the grid total.
        /// </summary>
        private int _employeePerformanceTotal;




        /// <summary>
        /// The employee id is passed to the view through ViewBag, so the grid can send it back as
        /// employeeId when it requests data.
        /// </summary>
        public ActionResult ListEmployeePerformance(int id)
        {
            ViewBag.employeeid = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeePerformances(int employeeId, GridCommand command)
        {

            // This call must come first: it sets _employeePerformanceTotal, which the page object
            // below reads.
            IList<EmployeePerformanceDTO> employeePerformanceDTOList =
                    GetEmployeePerfDtoList(employeeId, command);

            Framework.Core.DataAccess.Result.PageOf<EmployeePerformanceDTO> pageOfResults = new Framework.Core.DataAccess.Result.PageOf<EmployeePerformanceDTO>()
            {
                Total = _employeePerformanceTotal,
                PageNumber = 10,
                PageOfResults = employeePerformanceDTOList
            };

            return GridViewModel(new NGridData<EmployeePerformanceDTO>("PerfEmpList", pageOfResults));
        }


        public IList<EmployeePerformanceDTO> GetEmployeePerfDtoList(int employeeId, GridCommand command)
        {

            IList<EmployeePerformanceDTO> employeePerformanceDTOList = new List<EmployeePerformanceDTO>();

            // Adds the employee restriction to the grid command's own filter list, so the command
            // object is changed as well as the query.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", FilterOperator.IsEqualTo, employeeId));
            IList<SortDescriptor> sort = null;
            if (command.SortDescriptors.Count > 0)
            {
                sort = command.SortDescriptors;
            }
            else
            {
                // With no grid sort, the newest interim-period records come first (highest
                // InterimPeriodEmployeeId).
                sort = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "InterimPeriodEmployeeId",
                        SortDirection = System.ComponentModel.ListSortDirection.Descending
                    }
                };

            }

            var employeePerformances = CommonDAO
                        .GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sort);
            _employeePerformanceTotal = Convert.ToInt32(employeePerformances.Total);


            #region Tüm Personel Değerlendirme Verileri Getiriliyor...
            foreach (var item in employeePerformances.PageOfResults)
            {
                EmployeePerformanceDTO employeePerformanceDTO = new EmployeePerformanceDTO();


                #region GERİ BİLDİRİM ONAY ALANI

                // Finds rows where this employee is the evaluator of this interim-period record.
                // The first row's Confirmation is used; with no such row the record is shown as
                // Confirmed.
                IList<PerformanceEmployeeEvaluatorEntity> _onlineEvaluatorConfirm = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(z => z.EvaluatorEmployeeCode == employeeId && z.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                if (_onlineEvaluatorConfirm.Count > 0)
                {
                    employeePerformanceDTO.OnlineEvaluatorConfirm = _onlineEvaluatorConfirm.ElementAt(0).Confirmation;
                }
                else
                {
                    employeePerformanceDTO.OnlineEvaluatorConfirm = PerfConfirmationEnum.Confirmed;
                }



                #endregion

                #region SÜREÇTE Mİ?

                // True only when an Evaluation process exists for this row's interim period and
                // today falls within its inclusive BeginDate–EndDate range.
                IList<PerformanceProcessEntity> _isInEvaluationProcess = BaseDAO.GetByExpression<PerformanceProcessEntity>(z => z.BeginDate <= DateTime.Today && z.EndDate >= DateTime.Today && z.ProcessId == ProcessEnum.Evaluation && z.InterimPeriodId == item.InterimPeriodId, 0);
                if (_isInEvaluationProcess.Count > 0)
                {
                    employeePerformanceDTO.isInEvaluationProcess = true;
                }
                else
                {
                    employeePerformanceDTO.isInEvaluationProcess = false;
                }



                #endregion

                //Ara Dönem için Entity'yi getir..
                PerformanceInterimPeriodEntity interimEntity = BaseDAO.Get<PerformanceInterimPeriodEntity>(item.InterimPeriodId);
                //Ana Dönem için Entity'yi getir..
                PerformanceMainPeriodEntity mainEntity = BaseDAO.Get<PerformanceMainPeriodEntity>(interimEntity.MainPeriodId);
                //Dto'yu doldur..
                employeePerformanceDTO.InterimPeriodName = interimEntity.InterimPeriodName;
                employeePerformanceDTO.InterimPeriodBeginDate = interimEntity.InterimPeriodBeginDate;
                employeePerformanceDTO.InterimPeriodEndDate = interimEntity.InterimPeriodEndDate;
                employeePerformanceDTO.InterimPeriodId = item.InterimPeriodId;

                employeePerformanceDTO.MainPeriodId = interimEntity.MainPeriodId;
                employeePerformanceDTO.MainPeriodName = mainEntity.MainPeriodName;

                employeePerformanceDTO.TargetInputConfirmation = item.TargetInputConfirmation;

                employeePerformanceDTO.Confirmation = item.Confirmation;


                employeePerformanceDTO.InterimPeriodEmployeeId = item.InterimPeriodEmployeeId;

                // When ScoreDetail is null, Score stays unset. The suffixes below are then
                // appended to an empty value, giving, for example, " / 5".
                if (item.ScoreDetail.HasValue)
                {
                    // The "F" format uses the culture's default decimal count, so 3.5 becomes
                    // "3.50" when that count is two.
                    employeePerformanceDTO.Score = item.ScoreDetail.Value.ToString(@"F");
                }



                employeePerformanceDTO.Status = item.Status;

                // For scale-only periods, the scale row of this main period whose ScaleValue
                // equals the row's Scale supplies a label. Score "3.50" with label "Good" becomes
                // "3.50 (Good)".
                if (mainEntity.ScaleType == ScaleTypeEnum.JustScaleEvalation && mainEntity.ScaleType.HasValue)
                {

                    //Puan hangi skala da ise ondaki skala tipi bilgisi alınıyor...
                    IList<PerformanceMainPeriodScaleEntity> perfScale = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(
                                            i => i.MainPeriodId == interimEntity.MainPeriodId && i.ScaleValue == item.Scale, 0);
                    if (perfScale.Count > 0)
                    {
                        employeePerformanceDTO.Score = employeePerformanceDTO.Score + " (" + perfScale.First().Explanation + ")";
                    }
                }
                else
                {
                    if (mainEntity.ScaleType == ScaleTypeEnum.Score && mainEntity.ScaleType.HasValue)
                    {
                        // For score-type periods, the period's maximum is appended: "3.50" with
                        // Scale 5 becomes "3.50 / 5".
                        employeePerformanceDTO.Score = employeePerformanceDTO.Score + " / " + mainEntity.Scale.ToString();
                    }
                }

                employeePerformanceDTOList.Add(employeePerformanceDTO);
            }
            #endregion


            return employeePerformanceDTOList;

        }
    }


}
