/*
 * Looks up print designs, either one page by keyword and optional voucher type or a single design
 * by id, and maps the entities to DTOs through DesignMapper.
 */
namespace Dorlevel.HR.Business.Printing
{
    using DataAccess.Common;
    using DTO.General;
    using DTO.Printing;
    using Entity.Design;
    using Entity.Enums;
    using Framework.Core.DataAccess;
    using Framework.Core.DataAccess.Criteria;
    using Framework.Core.DataAccess.Result;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class DesignBusiness
    {
        public static PageOf<DesignDTO> GetDesignByVoucher(string text, VoucherTypeEnum? type = null)
        {
            // A null expression leaves the keyword search without any voucher-type filter.
            Expression<Func<DesignEntity, bool>> expression = null;
            if (type.HasValue)
            {
                expression = c => c.VoucherType == type;
            }

            // Searches the keyword in the Code and Name columns and always asks for page 1 with
            // page size 10.
            PageOf<DesignEntity> entitys = BaseDAO.GetPageOfEntitiesByKeyword<DesignEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression, 1);
            List<DesignDTO> list = new List<DesignDTO>();
            foreach (DesignEntity designEntity in entitys.PageOfResults)
            {
                list.Add(DesignMapper.EntityToDto(designEntity));
            }
            PageOf<DesignDTO> pageOf = new PageOf<DesignDTO>();
            pageOf.PageNumber = 1;
            pageOf.PageSize = 10;
            pageOf.PageOfResults = list;
            // Total counts only the rows mapped from this one page, not any wider number of
            // matches.
            pageOf.Total = list.Count;
            return pageOf;
        }

        public static DesignDTO GetDto(int id)
        {
            DesignEntity designEntity = BaseDAO.Get<DesignEntity>(id);
            // Whatever the Get call returns for the id is passed straight to the mapper.
            return DesignMapper.EntityToDto(designEntity);
        }
    }
}
