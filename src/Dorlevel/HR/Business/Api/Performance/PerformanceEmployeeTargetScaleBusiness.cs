using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Keeps the explanation text an employee target group detail has for each scale value. The
    /// list of scale values always comes from the main period's scale list, so rows for other
    /// values are ignored.
    /// </summary>
    public class PerformanceEmployeeTargetScaleBusiness : IPerformanceEmployeeTargetScaleBusiness
    {
        #region Global Variables
        private Business.Performance.PerformanceMapper _performanceMapper;

        private readonly IPerformanceEmployeeTargetScaleRepository _performanceEmployeeTargetScaleRepository;

        /// <summary>
        /// Set through properties, not the constructor, so they must be assigned before any method
        /// that reads the main period is called.
        /// </summary>
        public IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        public IPerformanceMainPeriodScaleBusiness _performanceMainPeriodScaleBusiness { get; set; }
        #endregion Global Variables

        #region Constructors

        public PerformanceEmployeeTargetScaleBusiness(IPerformanceEmployeeTargetScaleRepository performanceEmployeeTargetScaleRepository)
        {
            _performanceMapper = new Business.Performance.PerformanceMapper();
            this._performanceEmployeeTargetScaleRepository = performanceEmployeeTargetScaleRepository;
        }
        #endregion Constructors

        #region Methods

        public IList<PerformanceEmployeeTargetScaleDTO> GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(int employeeTargetGroupDetId)
        {
            return _performanceEmployeeTargetScaleRepository.GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(employeeTargetGroupDetId).Select(i => i.InjectFrom<PerformanceEmployeeTargetScaleDTO>()).ToList();
        }

        public IList<PerformanceEmployeeTargetScaleDTO> GetDefaultPerformanceEmployeeTargetScaleList(int employeeTargetGroupId)
        {
            List<PerformanceEmployeeTargetScaleDTO> resultList = new List<PerformanceEmployeeTargetScaleDTO>();
            PerformanceMainPeriodAllDTO mainPeriodDTO = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByEmployeeTargetGroupId(employeeTargetGroupId);
            // Builds one unsaved row per main period scale, in the order returned. Explanation
            // starts empty and MainExplanation is copied from the period scale.
            foreach (PerformanceMainPeriodScaleDTO mainPeriodScale in _performanceMainPeriodScaleBusiness.GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodDTO.MainPeriodId))
            {
                PerformanceEmployeeTargetScaleDTO employeeTargetScaleDto = new PerformanceEmployeeTargetScaleDTO() { ScaleValue = mainPeriodScale.ScaleValue, Explanation = string.Empty, MainExplanation = mainPeriodScale.Explanation };
                resultList.Add(employeeTargetScaleDto);
            }
            return resultList;
        }

        public IList<PerformanceEmployeeTargetScaleDTO> GetPerformanceEmployeeTargetScaleList(int employeeTargetGroupId, int employeeTargetGroupDetId)
        {
            List<PerformanceEmployeeTargetScaleDTO> resultList = new List<PerformanceEmployeeTargetScaleDTO>();
            PerformanceMainPeriodAllDTO mainPeriodDTO = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByEmployeeTargetGroupId(employeeTargetGroupId);
            foreach (PerformanceMainPeriodScaleDTO mainPeriodScale in _performanceMainPeriodScaleBusiness.GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodDTO.MainPeriodId))
            {
                // If several stored rows share this scale value, only the first is returned.
                IList<PerformanceEmployeeTargetScaleEntity> employeeTargetScaleList = _performanceEmployeeTargetScaleRepository.GetPerformanceEmployeeTargetScaleList(employeeTargetGroupDetId, mainPeriodScale.ScaleValue);
                if (employeeTargetScaleList.Count > 0)
                {
                    var employeeTargetScaleEntity = employeeTargetScaleList.First();
                    employeeTargetScaleEntity.MainExplanation = mainPeriodScale.Explanation;
                    resultList.Add(employeeTargetScaleEntity.InjectFrom<PerformanceEmployeeTargetScaleDTO>());
                }
                else
                {
                    PerformanceEmployeeTargetScaleEntity employeeTargetScaleEntity = new PerformanceEmployeeTargetScaleEntity() { ScaleValue = mainPeriodScale.ScaleValue, MainExplanation = mainPeriodScale.Explanation };
                    resultList.Add(employeeTargetScaleEntity.InjectFrom<PerformanceEmployeeTargetScaleDTO>());
                }
            }
            return resultList;
        }

        public void SavePerformanceEmployeeTargetScaleList(int employeeTargetGroupCode, IList<PerformanceEmployeeTargetScaleDTO> employeeTargetScaleList)
        {
            PerformanceMainPeriodAllDTO mainPeriodDTO = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByEmployeeTargetGroupId(employeeTargetGroupCode);
            foreach (PerformanceMainPeriodScaleDTO mainPeriodScale in _performanceMainPeriodScaleBusiness.GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodDTO.MainPeriodId))
            {
                // Every main period scale value must be present in the submitted list, or First
                // throws. If a value appears more than once, the first match wins.
                var employeeTargetScaleDto = employeeTargetScaleList.Where(i => i.ScaleValue == mainPeriodScale.ScaleValue).First();

                // A null explanation is stored as an empty string. The detail id is taken from
                // each submitted row, not from a parameter.
                PerformanceEmployeeTargetScaleEntity performanceEmployeeTargetScaleEntity = new PerformanceEmployeeTargetScaleEntity() { EmployeeTargetGroupDetId = employeeTargetScaleDto.EmployeeTargetGroupDetId, Explanation = employeeTargetScaleDto.Explanation ?? string.Empty, ScaleValue = mainPeriodScale.ScaleValue };
                _performanceEmployeeTargetScaleRepository.SavePerformanceEmployeeTargetScale(performanceEmployeeTargetScaleEntity);
            }
        }

        public void UpdatePerformanceEmployeeTargetScaleList(int employeeTargetGroupCode, int employeeTargetGroupDetId, IList<PerformanceEmployeeTargetScaleDTO> employeeTargetScaleList)
        {
            // A null or empty list is rejected with a translated message before anything is read
            // or written.
            if (employeeTargetScaleList == null || employeeTargetScaleList.Count == 0) { throw new Exception(NLanguageResource.Translate(LangPerformance.TargetsNotSaved)); }

            PerformanceMainPeriodAllDTO mainPeriodDTO = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByEmployeeTargetGroupId(employeeTargetGroupCode);
            foreach (PerformanceMainPeriodScaleDTO mainPeriodScale in _performanceMainPeriodScaleBusiness.GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodDTO.MainPeriodId))
            {
                // Scale values missing from the submitted list are skipped, so their stored rows
                // stay unchanged.
                var employeeTargetScaleDto = employeeTargetScaleList.Where(i => i.ScaleValue == mainPeriodScale.ScaleValue);
                if (employeeTargetScaleDto.Count() > 0)
                {
                    var entity = employeeTargetScaleDto.First();
                    var employeeTargetScaleEntities = _performanceEmployeeTargetScaleRepository.GetPerformanceEmployeeTargetScaleList(employeeTargetGroupDetId, mainPeriodScale.ScaleValue);
                    // This is an upsert: the first stored row for the value is updated in place,
                    // otherwise a new row is inserted under the given detail id.
                    if (employeeTargetScaleEntities.Count > 0)
                    {
                        PerformanceEmployeeTargetScaleEntity performanceEmployeeTargetScaleEntity = employeeTargetScaleEntities.First();
                        performanceEmployeeTargetScaleEntity.Explanation = entity.Explanation ?? string.Empty;
                        _performanceEmployeeTargetScaleRepository.UpdatePerformanceEmployeeTargetScale(performanceEmployeeTargetScaleEntity);
                    }
                    else
                    {
                        PerformanceEmployeeTargetScaleEntity performanceEmployeeTargetScaleEntity = new PerformanceEmployeeTargetScaleEntity() { Explanation = entity.Explanation ?? string.Empty, ScaleValue = mainPeriodScale.ScaleValue, EmployeeTargetGroupDetId = employeeTargetGroupDetId };
                        _performanceEmployeeTargetScaleRepository.SavePerformanceEmployeeTargetScale(performanceEmployeeTargetScaleEntity);
                    }
                }
            }
        }
        #endregion Methods
    }
}
