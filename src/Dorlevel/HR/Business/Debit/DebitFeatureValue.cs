using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFeatureValue
    {
        public static void Add(DebitFeatureValueDTO model)
        {
            var entity = DebitFeatureMapper.ValueDtoToEntity(model);
            BaseDAO.Save(entity);
        }

        public static void Edit(DebitFeatureValueDTO dto)
        {
            var entity = DebitFeatureMapper.ValueDtoToEntity(dto);
            BaseDAO.Update(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<DebitFeatureValueEntity>(id);
            BaseDAO.Delete(entity);
        }

        public static PageOf<DebitFeatureValueDTO> GetDebitFeatureValues(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var result = BaseDAO.GetEntitiesByFilterAlias<DebitFeatureValueEntity>(nCriteria, page, pageSize, list);
            return SetPageOfEntity(result, page, pageSize);
        }

        private static PageOf<DebitFeatureValueDTO> SetPageOfEntity(List<DebitFeatureValueEntity> pageOf, int page, int pageSize)
        {
            var dtoList = ConvertAllEntityToDto(pageOf);
            var result = new PageOf<DebitFeatureValueDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = dtoList,
                PageSize = pageSize
            };
            return result;
        }

        private static List<DebitFeatureValueDTO> ConvertAllEntityToDto(IList<DebitFeatureValueEntity> pageOf)
        {
            var dtoList = new List<DebitFeatureValueDTO>();
            foreach (var item in pageOf)
            {
                dtoList.Add(DebitFeatureMapper.ValueEntityToDto(item));
            }
            return dtoList;
        }

        public static PageOf<DebitFeatureValueDTO> getDebitFeatureValues(string text,string parentValue)
        {
            Expression<System.Func<DebitFeatureValueEntity, bool>> expr = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                expr = c => c.FeatureCode == System.Convert.ToInt32(parentValue);
            }
            var items = BaseDAO.GetPageOfEntitiesByKeyword<DebitFeatureValueEntity>(text, new string[] { "Code", "Name"}, null, 1, 10, expr);

            List<DebitFeatureValueEntity> listEntity = new List<DebitFeatureValueEntity>();
            foreach (var item in items.PageOfResults)
            {
                listEntity.Add(item);
            }
            return SetPageOfEntity(listEntity, 1, 10);
        }
        
        public static IList<DebitFeatureValueDTO> GetAllByFeatureCode(int featureCode)
        {
            return ConvertAllEntityToDto(BaseDAO.GetByExpression<DebitFeatureValueEntity>(i => i.FeatureCode == featureCode));
        }

        public static void GetFeatureValue(int featureCode, int materialCode, DebitMaterialValueDTO materialValue)
        {
            DebitFeatureValueDTO dto = new DebitFeatureValueDTO();
            var matValues = BaseDAO.GetByExpression<DebitMaterialValueEntity>(i => i.DebitFeatureCode == featureCode && i.DebitMaterialCode == materialCode);
            if (matValues.Count > 0)
            {
                int? fvCode = 0;
                foreach (var item in matValues)
                {
                    fvCode = item.DebitFeatureValueCode;
                    materialValue.IsPrimary = item.IsPrimary;
                }
                if(fvCode!=null)
                dto = DebitFeatureMapper.ValueEntityToDto(BaseDAO.Get<DebitFeatureValueEntity>(fvCode));
            }
            materialValue.DebitFeatureValue = dto;
        }
    }
}
