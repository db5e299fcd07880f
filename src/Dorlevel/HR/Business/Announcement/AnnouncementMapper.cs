using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Base;

namespace Dorlevel.HR.Business.Announcement
{
    public class AnnouncementMapper: HrBaseBusiness
    {
        public static AnnouncementEntity GetEntity(AnnouncementDTO dto)
        {
            AnnouncementEntity entity = GenericMapper<AnnouncementEntity, AnnouncementDTO>.GetEntity(dto);
            return entity;
        }

        /// <summary>
        /// GetById is inherited from HrBaseBusiness, so this method needs an instance; GetEntity
        /// stays static.
        /// </summary>
        public AnnouncementDTO GetDto(int id)
        {
            return GetById<AnnouncementEntity, AnnouncementDTO>(id, null, false);
        }
    }
}
