/*
 * Reads and writes announcements, their organisation-item records, and the links between org
 * history, published announcements and personnel request forms. Saving an announcement with its
 * org item goes through one DAO call. Publishing and relinking run inside an NPersister that
 * commits only after both records are saved. Lookups return null, an empty DTO or -1 when nothing
 * matches, except for duplicate org items, which throw.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Main;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Common;
using AutoMapper;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.Framework.Core.NConversion.ImportConversion;
using System;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.Business.Announcement
{
    public class AnnouncementBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Expects at most one org item per announcement. Returns it when exactly one matches, null
        /// when none match, and throws when several do.
        /// </summary>
        public AnnouncementOrgItemDTO GetOrgItemByAnnouncementId(int announcementId)
        {
            FilterDTO filter = new FilterDTO();
            filter.Criteria = new NCriteria("AnnouncementId", NCrType.Equal, announcementId);

            List<AnnouncementOrgItemDTO> returnList = Get<AnnouncementOrgItemEntity, AnnouncementOrgItemDTO>(filter, typeof(AnnouncementOrgItemMapper), false);

            if (returnList.Count == 1)
            {
                return returnList[0];
            }
            else if (returnList.Count == 0)
            {
                return null;
            }
            else
            {
                throw new Exception("Duyuru için birden fazla sayıda org. bilgisi bulunmuştur.");
            }
        }

        public void SaveAnnouncementOrgItem(AnnouncementOrgItemDTO dto)
        {
            BaseDAO.SaveOrUpdate(AnnouncementOrgItemMapper.GetEntity(dto));
        }

        /// <summary>
        /// Both parts are mapped to entities and stored in one DAO call. The new announcement id is
        /// then copied back into dto.Announcement for the caller.
        /// </summary>
        public void SaveAnnouncementWithOrgItem(AnnouncementGeneralDTO dto)
        {
            AnnouncementEntity entity = AnnouncementMapper.GetEntity(dto.Announcement);
            AnnouncementOrgItemEntity orgItemEntity = AnnouncementOrgItemMapper.GetEntity(dto.AnnouncementOrgItem);

            AnnouncementDAO.Save(entity, orgItemEntity);
            dto.Announcement.AnnouncementId = entity.AnnouncementId;
        }

        public AnnouncementGeneralDTO GetAnnouncementWithOrgItem(int id)
        {
            AnnouncementGeneralDTO generalDTO = new AnnouncementGeneralDTO();

            generalDTO.Announcement = new AnnouncementMapper().GetDto(id);
            AnnouncementOrgItemDTO orgItem = GetOrgItemByAnnouncementId(id);
            // A missing org item is replaced by an empty DTO, so callers always get a non-null
            // AnnouncementOrgItem.
            if (orgItem == null)
            {
                generalDTO.AnnouncementOrgItem = new AnnouncementOrgItemDTO();
            }
            else
            {
                generalDTO.AnnouncementOrgItem = orgItem;
            }

            return generalDTO;
        }

        public void UpdateAnnouncementWithOrgItem(AnnouncementGeneralDTO dto)
        {
            AnnouncementEntity entity = AnnouncementMapper.GetEntity(dto.Announcement);
            AnnouncementOrgItemEntity orgItemEntity = AnnouncementOrgItemMapper.GetEntity(dto.AnnouncementOrgItem);

            AnnouncementDAO.Update(entity, orgItemEntity);
        }

        public void PublishAnnouncement(AnnouncementPublishDTO dto, int? orgHisId, int? perReqId)
        {
            // Both saves run inside the persister and Commit comes last, so the relation is
            // committed together with the publish record.
            using (NPersister persister = new NPersister())
            {
                // Saved first because the relation below takes its AnnPublishId from
                // dto.Publish.IncKeyNo.
                BaseDAO.Save(dto.Publish);

                OrgHistAnnouncementRelationEntity orgHisAnnRelationEntity = new OrgHistAnnouncementRelationEntity
                {
                    OrgHistoryId = orgHisId,
                    AnnPublishId = dto.Publish.IncKeyNo,
                    PerRequestFormId = perReqId
                };

                BaseDAO.Save(orgHisAnnRelationEntity);

                persister.Commit();
            }
        }
        public void UpdateRelation(AnnouncementPublishDTO dto, int? orgHisId, int? relId)
        {
            using (NPersister persister = new NPersister())
            {
                BaseDAO.Save(dto.Publish);

                // The existing relation is loaded by relId and pointed at the newly saved publish
                // record. orgHisId is not used here.
                OrgHistAnnouncementRelationEntity orgHisAnnRelationEntity = BaseDAO.Get<OrgHistAnnouncementRelationEntity>(relId);
                orgHisAnnRelationEntity.AnnPublishId = dto.Publish.IncKeyNo;
                BaseDAO.Save(orgHisAnnRelationEntity);

                persister.Commit();
            }
        }

        public bool IsAnnouncementPublished(int orgHisId)
        {
            var relList = BaseDAO.GetByExpression<OrgHistAnnouncementRelationEntity>(p => p.OrgHistoryId == orgHisId);

            // Any relation row for the org history counts as published, whatever its AnnPublishId
            // holds.
            if(relList.Assigned() && relList.Count > 0)
            {
                return true;
            }

            return false;
        }

        public AnnouncementPublishDTO GetAnnouncementDetail(int annPublishId)
        {
            AnnouncementPublishDTO dto = new AnnouncementPublishDTO();
            // When no release has this IncKeyNo, an empty DTO with no Publish or Announcement is
            // returned. Otherwise the first match and the advertisement it refers to are returned.
            var releaseList = BaseDAO.GetByExpression<CvAnnouncementReleaseEntity>(p => p.IncKeyNo == annPublishId);

            if(releaseList.Assigned() && releaseList.Count > 0)
            {
                dto.Publish = releaseList.First();
                dto.Announcement = BaseDAO.Get<CvAdvertisementEntity>(dto.Publish.publicationId);
            }

            return dto;
        }

        public int? GetAnnPersonnelCount(int annId)
        {
            var entity = BaseDAO.Get<CvAdvertisementEntity>(annId);

            // -1 marks a missing advertisement, kept apart from whatever NumberOfCandidate holds
            // on one that exists.
            if (!entity.Assigned())
                return -1;

            return entity.NumberOfCandidate;
        }

        public OrgHistAnnouncementRelationDTO GetFirstAnnRelationByPerReqId(int perReqId)
        {
            // Only relations that already point to a publish record (AnnPublishId above 0) count.
            // The first one is returned, or null when none match.
            var relations = BaseDAO.GetByExpression<OrgHistAnnouncementRelationEntity>(p => p.PerRequestFormId == perReqId &&
                p.AnnPublishId > 0);

            if (relations.Assigned() && relations.Count > 0)
            {
                return GenericMapper<OrgHistAnnouncementRelationEntity, OrgHistAnnouncementRelationDTO>
                    .GetDto(relations.First());
            }

            return null;
        }

        public OrgHistAnnouncementRelationDTO GetAnnRelationByOrgHistId(int orgHistoryId)
        {
            // Only relations with no PlacedOrgHistoryId are considered. The first such one is
            // returned, or null.
            var relations = BaseDAO.GetByExpression<OrgHistAnnouncementRelationEntity>(p => p.OrgHistoryId == orgHistoryId &&
                p.PlacedOrgHistoryId == null);

            if (relations.Assigned() && relations.Count > 0)
            {
                return GenericMapper<OrgHistAnnouncementRelationEntity, OrgHistAnnouncementRelationDTO>
                    .GetDto(relations.First());
            }

            return null;
        }
    }
}
