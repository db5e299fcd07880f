using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Özgeçmiş iş kuralları: dış kaynaktan (yenibiris.com) gelen özgeçmişin boş halini hazırlar ve
    /// aday, cv, iletişim, kimlik, eğitim, referans ve iş deneyimi kayıtları olarak kaydeder.
    /// </summary>
    public class Resume
    {
        /// <summary>
        /// Doldurulmak üzere bütün parçaları oluşturulmuş boş özgeçmiş
        /// </summary>
        public static ResumeDTO InitResume()
        {
            return new ResumeDTO
            {
                Cv = new CvDTO(),
                CvIdentity = new CvIdendityDTO(),
                CvCommunication = new CvCommunicationDTO(),
                CvCandidate = new CvCandidateDTO(),
                CvStudy = new CvStudyDTO(),
                CvReference = new List<CvReferenceDTO>(),
                CvExperience = new List<CvExperienceDTO>()
            };
        }

        /// <summary>
        /// Özgeçmişi yeni aday ve yeni cv olarak kaydeder; cv kodunu döner, aday kodunu dto'ya yazar.
        /// </summary>
        public static int AddResume(ResumeDTO resume)
        {
            var candidate = ResumeMapper.DtoToCandidateEntity(resume.CvCandidate);
            BaseDAO.Save(candidate);
            resume.CvCandidate.CandidateId = candidate.CandidateId;

            var cv = ResumeMapper.DtoToCvEntity(resume.Cv);
            cv.CandidateCode = candidate.CandidateId;
            cv.Candidate = candidate;
            cv.AccountId = candidate.AccountId;
            BaseDAO.Save(cv);
            resume.CvId = cv.CvId;
            resume.Cv.CvId = cv.CvId;

            if (resume.CvCommunication != null)
            {
                resume.CvCommunication.CvId = cv.CvId;
                var communication = ResumeMapper.DtoToCommunicationEntity(resume.CvCommunication);
                communication.CvEntity = cv;
                BaseDAO.Save(communication);
            }

            if (resume.CvIdentity != null)
            {
                resume.CvIdentity.CvId = cv.CvId;
                BaseDAO.Save(ResumeMapper.DtoToIdendityEntity(resume.CvIdentity));
            }

            if (resume.CvStudy != null)
            {
                resume.CvStudy.CvId = cv.CvId;
                BaseDAO.Save(ResumeMapper.DtoToStudyEntity(resume.CvStudy));
            }

            if (resume.CvReference != null)
            {
                foreach (var reference in resume.CvReference)
                {
                    reference.CvId = cv.CvId;
                    BaseDAO.Save(ResumeMapper.DtoToReferenceEntity(reference));
                }
            }

            if (resume.CvExperience != null)
            {
                foreach (var experience in resume.CvExperience)
                {
                    experience.CVId = cv.CvId;
                    BaseDAO.Save(ResumeMapper.DtoToExperienceEntity(experience));
                }
            }

            return cv.CvId;
        }
    }
}
