/*
 * Manages debit templates together with their linked org item and their list of material items.
 * Listing and lookup go through BaseDAO and DebitTemplateMapper. Creating with a code and editing
 * hand the template and its org item to DebitDAO together, while Add stores the template alone.
 * Template items are replaced wholesale: the existing rows of a template are deleted before the
 * submitted list is saved. GetDto always returns a DTO with a non-null org item, filled from the
 * first stored org item row when any exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.DebitTemplate;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Entity.Common;
using QueryResults = Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using Dorlevel.Common.Library;
using Dorlevel.Framework.Core.DataAccess.Criteria;

using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Business.Employee;



namespace Dorlevel.HR.Business.Debit
{
    public class DebitTemplate
    {
        /// <summary>
        /// Fetches one filtered, ordered page of template entities. Each is mapped with
        /// DebitTemplateMapper, which may also load its design.
        /// </summary>
        public static Framework.Core.DataAccess.Result.PageOf<DTO.Debit.DebitTemplateDTO> GetDebitFeatures(Framework.Core.DataAccess.Criteria.NCriteria nCriteria, int page, int pageSize, IList<Framework.Core.DataAccess.Criteria.NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<DebitTemplateEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        private static QueryResults.PageOf<DTO.Debit.DebitTemplateDTO> setPageOfEntity(List<DebitTemplateEntity> pageOf, int page, int pageSize)
        {
          
            List<DebitTemplateDTO> resultList = new List<DebitTemplateDTO>();
            foreach (DebitTemplateEntity entity in pageOf)
            {
                resultList.Add(DebitTemplateMapper.EntityToDto(entity));
            }

            QueryResults.PageOf<DebitTemplateDTO> records = new QueryResults.PageOf<DebitTemplateDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = resultList,
                PageSize = pageSize
            };

            return records;
        }

        public static int AddAndGetCode(DTO.Debit.DebitTemplateDTO model)
        {
            // Both the template and its org item are saved in one DebitDAO call, and the
            // template's Code is read afterwards for the caller.
            Entity.Debit.DebitTemplateOrgItemEntity orgItementity = DebitTemplateOrgItemMapper.GetEntity(model.DebitTemplateOrgItem);

            DebitTemplateEntity debitTemplateEntity = DebitTemplateMapper.DtoToEntity(model);
            DebitDAO.SaveTemplateWithOrgItem(debitTemplateEntity, orgItementity);
            return debitTemplateEntity.Code;
        }

        public static void Add(DTO.Debit.DebitTemplateDTO model)
        {
            // Stores only the template; no org item row is written here.
            DebitTemplateEntity entity = DebitTemplateMapper.DtoToEntity(model);
            BaseDAO.Save(entity);
        }
        public static void Edit(DebitTemplateDTO dto)
        {
            DebitTemplateEntity entity = DebitTemplateMapper.DtoToEntity(dto);
            Entity.Debit.DebitTemplateOrgItemEntity orgItemEntity = DebitTemplateOrgItemMapper.GetEntity(dto.DebitTemplateOrgItem);
            // The org item is updated in the same DebitDAO call as the template.
            DebitDAO.UpdateTemplateWithOrgItem(entity, orgItemEntity);
        }

        public static void Delete(int id)
        {
           DebitTemplateEntity entity = BaseDAO.Get<DebitTemplateEntity>(id);
           BaseDAO.Delete(entity);
        }

        
        public static DebitTemplateDTO GetDto(int id)
        {
           DebitTemplateEntity entity = BaseDAO.Get<DebitTemplateEntity>(id);
       
           DebitTemplateDTO dto = DebitTemplateMapper.EntityToDto(entity);
           // An empty org item is set first so callers get a non-null DebitTemplateOrgItem even
           // when none is stored.
           dto.DebitTemplateOrgItem = new DebitTemplateOrgItemDTO();

           IList<Entity.Debit.DebitTemplateOrgItemEntity> items = BaseDAO.GetByExpression<Entity.Debit.DebitTemplateOrgItemEntity>(i => i.DebitTemplateId == id);
           if (items.Count > 0)
           {
               // Only the first matching org item is used if several exist.
               dto.DebitTemplateOrgItem = DebitTemplateOrgItemMapper.GetDto(items[0], true);
           }
           return dto;
        }

       
        public static void SaveAllMaterialValues(List<DebitTemplateItemDTO> list, int templateCode)
        {
            // Existing items for templateCode are deleted before saving, so the given list becomes
            // the full item set, and an empty list clears them all.
            DeleteAllTemplateItems(templateCode);

            foreach (var item in list)
            {
                DebitTemplateItemEntity entity = DebitTemplateMapper.ItemDtoToEntity(item);
                BaseDAO.Save(entity);
            }
        }

        private static void DeleteAllTemplateItems(int templateCode)
        {
            IList<DebitTemplateItemEntity> entityL = BaseDAO.GetByExpression<DebitTemplateItemEntity>(i => i.DebitTemplateCode == templateCode);

            foreach (var item in entityL)
            {
                BaseDAO.Delete(item);
            }
        }

        public static IList<DebitTemplateItemDTO> GetSelectedMaterial(int templateId)
        {
            // Returns the template's stored items as DTOs in the order BaseDAO returns them; a
            // template with none gives an empty list.
            IList<DebitTemplateItemEntity> el = BaseDAO.GetByExpression<DebitTemplateItemEntity>(i => i.DebitTemplateCode == templateId);
            IList<DebitTemplateItemDTO> dtoL = new List<DebitTemplateItemDTO>();

            foreach (var item in el)
            {
                dtoL.Add(DebitTemplateMapper.ItemEntityToDto(item));
            }
            return dtoL;
        }

        public static QueryResults.PageOf<DTO.Debit.DebitTemplateDTO> GetDebitTemplates(string text)
        {
            // Keyword search over Code, Name and TemplateDescription, limited to the first 10
            // matches.
            var pageOf = BaseDAO.GetPageOfEntitiesByKeyword<DebitTemplateEntity>(text,
                                                                                     new string[] 
                                                                                { 
                                                                                    "Code",
                                                                                    "Name",
                                                                                    "TemplateDescription",
                                                                                }, null, 1, 10, null);
            IList<DTO.Debit.DebitTemplateDTO> dtoL = new List<DTO.Debit.DebitTemplateDTO>();

            
            foreach (var item in pageOf.PageOfResults)
            {
                dtoL.Add(DebitTemplateMapper.EntityToDto(item));
            }
            return new QueryResults.PageOf<DTO.Debit.DebitTemplateDTO>() { PageNumber = 1, PageSize = 20, PageOfResults = dtoL };
        }
    }
}
