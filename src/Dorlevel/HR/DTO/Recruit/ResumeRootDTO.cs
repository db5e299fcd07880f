using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.EntityValidator;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Groups every CV section under one CvId. The lists have no initializer, so each one stays
    /// null until it is assigned.
    /// </summary>
    public class ResumeRootDTO : CustomizableDTO
    {
        public int CvId { get; set; }

        public CvDTO Cv { get; set; }

        public CvProfilePhotoDTO CvProfilePhoto { get; set; }

        public CvIdendityDTO CvIdentity { get; set; }

        public CvCommunicationDTO CvCommunication { get; set; }

        public CvCandidateDTO CvCandidate { get; set; }

        public CvStudyDTO CvStudy { get; set; }

        public CvLanguageDTO CvLanguage { get; set; }

        public List<CvCertificateDTO> CvCertificates { get; set; }

        public List<CvReferenceDTO> CvReferences { get; set; }

        public List<CvExperienceDTO> CvExperiences { get; set; }

        public CvDynFields Dynamic { get; set; }

        public CVConfirmationInformationDTO CvConfirmationInformation { get; set; }

    }
}
