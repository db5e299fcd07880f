using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Business.Common;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Converts between CvCandidateApplicationEntity and ApplicationDTO through GeneralMapper. Each
    /// call fills a new target object, so nothing carries over between conversions.
    /// </summary>
    public class ApplicantMapper
    {
        /// <summary>
        /// Entity'den DTO'ya çevirim
        /// </summary>
        public ApplicationDTO EntityToDto(CvCandidateApplicationEntity entity)
        {
            var retDTO = GeneralMapper.GetDto<CvCandidateApplicationEntity>(entity, new ApplicationDTO());
            return (ApplicationDTO)retDTO;
        }

        /// <summary>
        ///  DTO'dan Entity'ye çevirim
        /// </summary>
        public CvCandidateApplicationEntity DtoToEntity(ApplicationDTO dto)
        {
            var retEntity = GeneralMapper.GetEntity<ApplicationDTO>(dto, new CvCandidateApplicationEntity());
            return (CvCandidateApplicationEntity)retEntity;
        }
    }
}
