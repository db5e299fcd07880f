using Dorlevel.HR.Business.Interfaces.Api.Performance;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Api.Performance
{
    public class PerformanceMainPeriodScaleBusiness : IPerformanceMainPeriodScaleBusiness
    {
        private readonly IPerformanceMainPeriodScaleRepository _performanceMainPeriodScaleRepository;

        public PerformanceMainPeriodScaleBusiness(IPerformanceMainPeriodScaleRepository performanceMainPeriodScaleRepository)
        {
            _performanceMainPeriodScaleRepository = performanceMainPeriodScaleRepository;
        }

        public IList<PerformanceMainPeriodScaleDTO> GetPerformanceMainPeriodScaleListByMainPeriodId(int mainPeriodId)
        {
            return _performanceMainPeriodScaleRepository
                .GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodId)
                .Select(i => i.InjectFrom<PerformanceMainPeriodScaleDTO>()).ToList();
        }

        /// <summary>
        /// Builds dropdown items with the numeric ScaleValue as the value and Explanation as the
        /// text, in repository order; no scales give an empty list.
        /// </summary>
        public IList<SelectListItemDto> GetPerformanceMainPeriodScaleSelectListByMainPeriodId(int mainPeriodId)
        {
            IList<PerformanceMainPeriodScaleEntity> mainPeriodScales = _performanceMainPeriodScaleRepository.GetPerformanceMainPeriodScaleListByMainPeriodId(mainPeriodId);

            List<SelectListItemDto> selectListItemList = new List<SelectListItemDto>();
            // One item per scale; duplicate scale values are not merged.
            foreach (var mainPeriodScale in mainPeriodScales)
            {
                SelectListItemDto selectListItemDto = new SelectListItemDto()
                {
                    Value = mainPeriodScale.ScaleValue.ToString(),
                    Text = mainPeriodScale.Explanation.ToString()
                };
                selectListItemList.Add(selectListItemDto);
            }

            return selectListItemList;
        }
    }
}
