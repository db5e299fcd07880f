using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using System.Collections.Generic;
using System.ServiceModel;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFeature
    {
        public static DebitFeatureDTO GetDto(int id)
        {
            var entity = BaseDAO.Get<DebitFeatureEntity>(id);
            var dto = DebitFeatureMapper.EntityToDto(entity);
            return dto;
        }

        public static void Add(DebitFeatureDTO model)
        {
            var entity = new DebitFeatureEntity()
            {
                Name = model.Name,
                ValueType = model.ValueType
            };
            BaseDAO.Save(entity);
        }

        public static void Edit(DebitFeatureDTO dto)
        {
           var entity = DebitFeatureMapper.DtoToEntity(dto);
            BaseDAO.SaveOrUpdate(entity);
            
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<DebitFeatureEntity>(id);
            BaseDAO.Delete(entity);
        }

        public static PageOf<DebitFeatureDTO> GetDebitFeatures(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var result = BaseDAO.GetEntitiesByFilterAlias<DebitFeatureEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(result, page, pageSize);
        }

        private static PageOf<DebitFeatureDTO> setPageOfEntity(List<DebitFeatureEntity> pageOf, int page, int pageSize)
        {
            var list = new List<DebitFeatureDTO>();

            foreach (DebitFeatureEntity item in pageOf)
            {
                list.Add(DebitFeatureMapper.EntityToDto(item));
            }
            var result = new PageOf<DebitFeatureDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return result;
        }

        public static List<DebitFeatureDTO> GetAll()
        {
            var entity = BaseDAO.GetAll<DebitFeatureEntity>();
            var list = new List<DebitFeatureDTO>();
            foreach (var item in entity)
            {
               list.Add(DebitFeatureMapper.EntityToDto(item));
            }
            return list;
        }
    }
}
