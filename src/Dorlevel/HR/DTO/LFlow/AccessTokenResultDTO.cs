using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class AccessTokenResultDTO : ILFlowDTO
    {
        public string CallStatusText { get; set; }
        public string CallStatusDetailText { get; set; }
        public string CallStatusStr { get; set; }
        /// <summary>
        /// Nullable, so null means no status was set, which is distinct from every enum value.
        /// </summary>
        public CallStatusEnum? CallStatus { get; set; }
    }
}
