using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    public class Applicant
    {
        /// <summary>
        /// Entity'yi DTO'ya çevirir
        /// </summary>
        public ApplicationDTO GetDTO(int adId)
        {
            var entity = BaseDAO.Get<CvCandidateApplicationEntity>(adId);
            var mapper = new ApplicantMapper();

            return mapper.EntityToDto(entity);
        }

        public void Add(ApplicationDTO dto)
        {
            var mapper = new ApplicantMapper();
            var entity = mapper.DtoToEntity(dto);

            // A nonzero ApplicationTraId marks an existing application, which is updated. Zero
            // means a new application, which is saved.
            if(entity.ApplicationTraId != 0)
                BaseDAO.Update(entity);
            else
                BaseDAO.Save(entity);
        }
    }
}
