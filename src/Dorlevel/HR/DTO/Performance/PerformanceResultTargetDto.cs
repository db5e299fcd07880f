using Dorlevel.Framework.DTO;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Performance
{
   /// <summary>
   /// The evaluator list starts null. Group id, total and name are carried on each target.
   /// </summary>
   public  class PerformanceResultTargetDTO : CustomizableDTO
    {
        public List<PerformanceResultEvaluatorDTO> PerformanceResultEvaluatorList { get; set; }
        public string Target { get; set; }
        public int TargetNo { get; set; }
        public int GroupId { get; set; }
        public int GroupTotal { get; set; }
        public string GroupName { get; set; }

    }
}
