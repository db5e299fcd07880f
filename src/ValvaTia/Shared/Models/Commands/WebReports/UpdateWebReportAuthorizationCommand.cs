using Newtonsoft.Json;
using System.Collections.Generic;
using ValvaTia.Shared.Models.DTOs;

namespace ValvaTia.Shared.Models.Commands.WebReports
{
    public class UpdateWebReportAuthorizationCommand : ICommand
    {
        /// <summary>
        /// JsonIgnore keeps ReportId out of the body; only Authorities are serialized.
        /// </summary>
        [JsonIgnore]
        public int ReportId { get; set; }
        public List<AuthorityItemDto> Authorities { get; set; }
    }
}
