using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using System;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    public class RecruitmentDTO : IHRDTO
    {
        public DateTime? InsertDate { get; set; }

        public PositionDTO Position { get; set; }

        public int PersonnelCount { get; set; }

        public PerRequestReasonDTO RequestReason { get; set; }

        public PerReqStatusDTO PerReqStatus { get; set; }

        public DateTime? WorkBeginDate { get; set; }

        /// <summary>
        /// Status is a ConfirmationEnum kept apart from PerReqStatus, and nothing here ties the two
        /// together.
        /// </summary>
        public ConfirmationEnum Status { get; set; }

        public int Id { get; set; }
    }
}
