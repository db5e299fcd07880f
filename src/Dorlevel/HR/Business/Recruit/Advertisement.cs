using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Extensions;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using System;
using System.Linq;

namespace Dorlevel.HR.Business.Recruit
{
    public class Advertisement
    {
        /// <summary>
        /// Entity'yi DTO'ya çevirir
        /// </summary>
        public AdvertisementDTO GetDTO(int adId)
        {
            var entity = BaseDAO.Get<CvAdvertisementEntity>(adId);
            var mapper = new AdvertisementMapper();

            return mapper.EntityToDto(entity);
        }

        public int AddAdvertisement(AdvertisementDTO dto)
        {
            var mapper = new AdvertisementMapper();
            var entity = mapper.DtoToEntity(dto);

            // Advertisements are matched on AdvertisementShortCode, not on id. An existing short
            // code turns this call into an update of that record.
            var entities = BaseDAO.GetByExpression<CvAdvertisementEntity>(i => i.AdvertisementShortCode == entity.AdvertisementShortCode);
            if (entities.Count > 0)
            {
                // Takes over the stored Code so that Update targets the existing row. When several
                // records share the short code, the first one wins.
                entity.Code = entities.First().Code;

                var group = dto.AdvertisementGroupName;
                // A null or empty group name leaves the group unset on the advertisement.
                if (!string.IsNullOrEmpty(group))
                {
                    // Groups are looked up by name, and an unknown name creates a new group.
                    var groupEntities = BaseDAO.GetByExpression<CvAdvertisementGroupEntity>(i => i.Name == group);
                    if (groupEntities.Count == 0)
                    {
                        var newGroupEntity = new CvAdvertisementGroupEntity() { Name = group };
                        // The new group is saved before its Code is read and copied onto the
                        // advertisement.
                        BaseDAO.Save(newGroupEntity);
                        entity.AdvertisementGroup = newGroupEntity;
                        entity.AdvertisementGroupCode = Convert.ToInt32(newGroupEntity.Code);
                    }
                    else
                    {
                        var existingGroupEntity = groupEntities.First();
                        entity.AdvertisementGroup = existingGroupEntity;
                        entity.AdvertisementGroupCode = Convert.ToInt32(existingGroupEntity.Code);
                    }
                }

                BaseDAO.Update(entity);
            }
            else
            {
                var group = dto.AdvertisementGroupName;
                if (!string.IsNullOrEmpty(group))
                {
                    var groupEntities = BaseDAO.GetByExpression<CvAdvertisementGroupEntity>(i => i.Name == group);
                    if (groupEntities.Count == 0)
                    {
                        var newGroupEntity = new CvAdvertisementGroupEntity() { Name = group };
                        BaseDAO.Save(newGroupEntity);
                        entity.AdvertisementGroup = newGroupEntity;
                        entity.AdvertisementGroupCode = Convert.ToInt32(newGroupEntity.Code);
                    }
                    else
                    {
                        var existingGroupEntity = groupEntities.First();
                        entity.AdvertisementGroup = existingGroupEntity;
                        entity.AdvertisementGroupCode = Convert.ToInt32(existingGroupEntity.Code);
                    }
                }

                BaseDAO.Save(entity);
            }

            // Returns the Code of the updated or newly saved advertisement.
            return entity.Code;
        }
    }
}
