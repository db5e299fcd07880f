using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Business.Common;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Converts between CvAdvertisementEntity and AdvertisementDTO through GeneralMapper. Each call
    /// starts from a fresh target object.
    /// </summary>
    public class AdvertisementMapper
    {
        /// <summary>
        /// Entity'den DTO'ya çevirim
        /// </summary>
        public AdvertisementDTO EntityToDto(CvAdvertisementEntity entity)
        {
            var retDTO = GeneralMapper.GetDto<CvAdvertisementEntity>(entity, new AdvertisementDTO());
            return (AdvertisementDTO)retDTO;
        }

        /// <summary>
        ///  DTO'dan Entity'ye çevirim
        /// </summary>
        public CvAdvertisementEntity DtoToEntity(AdvertisementDTO dto)
        {
            var retEntity = GeneralMapper.GetEntity<AdvertisementDTO>(dto, new CvAdvertisementEntity());
            return (CvAdvertisementEntity)retEntity;
        }
    }
}
