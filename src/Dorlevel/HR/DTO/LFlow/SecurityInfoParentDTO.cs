using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class SecurityInfoParentDTO : ILFlowDTO
    {
        /// <summary>
        /// Wraps a single SecurityInfoDTO, which is null until set.
        /// </summary>
        public SecurityInfoDTO SecurityInfo { get; set; }
    }
}
