using System.Collections.Generic;
using Dorlevel.HR.DTO.Base;
using Dorlevel.HR.Entity.Entities;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit.Interviews;
using Dorlevel.HR.Entity.Recruit.Requests;
using Dorlevel.Framework.Core.Attributes;
using Dorlevel.GridLookup.DataSource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Catalogs;
using Dorlevel.HR.Catalogs.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.Attributes;
using Dorlevel.DataAccessLayer.Order;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.DataAccessLayer.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Logo;
using Dorlevel.HR.Entity.Logo.Common;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Announcement;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Groups the sections of one CV. Every section and both lists start as null, and no
    /// constructor creates them, so callers must check CvReference and CvExperience for null as
    /// well as for emptiness. CvId and ReferenceCvId read 0 when unset. Unlike the other DTOs here,
    /// these properties are not virtual.
    /// </summary>
    public class ResumeDTO : IHRDTO
    {
        /// <summary>
        /// cvID
        /// </summary>
        public int CvId { get; set; }

        /// <summary>
        /// referans cvsi id si. her login olanda tamamen yeni bir cv olusturulacaktir.
        /// </summary>
        public int ReferenceCvId { get; set; }

        /// <summary>
        /// Cv bilgileri
        /// </summary>
        public CvDTO Cv { get; set; }

        /// <summary>
        /// Kimlik Bilgileri
        /// </summary>
        public CvIdendityDTO CvIdentity { get; set; }

        /// <summary>
        /// İletişim Bilgileri
        /// </summary>
        public CvCommunicationDTO CvCommunication { get; set; }

        /// <summary>
        /// Genel Bilgiler
        /// </summary>
        public CvCandidateDTO CvCandidate { get; set; }

        /// <summary>
        /// Eğitim Bilgileri
        /// </summary>
        public CvStudyDTO CvStudy { get; set; }

        /// <summary>
        /// Referans Bilgileri
        /// </summary>
        public List<CvReferenceDTO> CvReference { get; set; }

        /// <summary>
        /// Daha önceki çalışma bilgileri
        /// </summary>
        public List<CvExperienceDTO> CvExperience { get; set; }
    }
}
