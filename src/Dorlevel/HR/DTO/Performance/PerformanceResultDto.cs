using Dorlevel.Framework.DTO;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// None of the lists or nested DTOs is created here, so each stays null until assigned.
    /// </summary>
    public class PerformanceResultDTO : CustomizableDTO
    {
        public List<string> EvaluatorNameList { get; set; }
        public List<PerformanceResultTargetDTO> PerformanceResultTargetList { get; set; }
        public PerformanceEvaluatedEmployeeDTO PerformanceEvaluatedEmployee { get; set; }
        public PerformanceEmployeeDTO PerformanceEmployee { get; set; }
        public PerformanceMainPeriodScaleDTO PerformanceMainPeriodScale { get; set; }
    }
}
