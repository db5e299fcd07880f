using Dorlevel.HR.Entity.Integration;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Integration.Settings
{
    /// <summary>
    /// DTO'dan  Entity'ye veya Eny'den DTO'ya mapleme yapan sınıf...
    /// </summary>
    public class IntegrationSettingsMapper
    {
        /// <summary>
        /// DTO'dan ENTITY'ye Mapleme yapan Method
        /// </summary>
        /// <param name="dto">DTO</param>
        /// <returns>Entity</returns>
        public static IntegrationSettingsEntity GetEntity(IntegrationSettingsDTO dto)
        {
            var entity = GenericMapper<IntegrationSettingsEntity, IntegrationSettingsDTO>.GetEntity(dto);

            if (dto.Password.Assigned())
            {
                entity.Password = Encryption.GetAes(dto.Password, true);
            }

            return entity;
        }

        /// <summary>
        /// ENTITY den DTO ya Mapleme Yapan Method
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>DTO</returns>
        public static IntegrationSettingsDTO GetDto(IntegrationSettingsEntity entity)
        {
            if (entity == null)
            {
                return null;
            }

            var dto = GenericMapper<IntegrationSettingsEntity, IntegrationSettingsDTO>.GetDto(entity);

            if (entity.Password.Assigned())
            {
                dto.Password = Encryption.GetAes(entity.Password, false);
            }

            return dto;
        }
    }
}
