using System.Collections.Generic;
using Newtonsoft.Json;
using ValvaTia.Shared.Models.DTOs;

namespace ValvaTia.Shared.Models.Commands.WebReports
{
    public class DeleteWebReportAuthorizationCommand : ICommand
    {
        /// <summary>
        /// JsonIgnore keeps ReportId out of the body; only Authorities are serialized.
        /// </summary>
        [JsonIgnore]
        public int ReportId { get; set; }
        public List<AuthorityItemDto> Authorities { get; set; }
    }
}
