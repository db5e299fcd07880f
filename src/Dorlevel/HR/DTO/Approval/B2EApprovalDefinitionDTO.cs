using System;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Switches for each approval process. Every flag is a plain Boolean that defaults to false, so
    /// a process counts as off unless a caller sets it. WaitingOperationsDTO carries one of these
    /// as ApprovalDefinition.
    /// </summary>
    public class ApprovalDefinitionDTO : IHRDTO
    {
        /// <summary>
        /// İzin Talep onay süreci
        /// </summary>
        public Boolean AbsenceReq { get; set; }

        /// <summary>
        /// İzin Kullanım onay süreci
        /// </summary>
        public Boolean AbsenteeUsage { get; set; }

        /// <summary>
        /// Performans Talep Onay Süreci
        /// </summary>
        public Boolean PerReq { get; set; }

        /// <summary>
        /// Performans Onay Süreci
        /// </summary>
        public Boolean Performance { get; set; }

        /// <summary>
        /// Eğitim Başvuru Onay Süreci
        /// </summary>
        public Boolean EducationRequest { get; set; }


        /// <summary>
        /// Yetki Atamaları Onay Süreci(kurum/bölüm/ü.kodu)
        /// </summary>
        public Boolean Dept { get; set; }

        /// <summary>
        /// Avans Talep Onay Süreci
        /// </summary>
        public Boolean Advance { get; set; }

        /// <summary>
        /// Doküman Onay Süreci
        /// </summary>
        public Boolean Document { get; set; }

        /// <summary>
        /// Eğitim Parça Başvuru Onay Süreci
        /// </summary>
        public Boolean EducationPartRequest { get; set; }
    }
}
