using System;
using Dorlevel.HR.DTO.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Business.Education
{
    public class EducationDefinitionBiz
    {
        /// <summary>
        /// The id goes straight to BaseDAO.Get. What a missing row yields depends on BaseDAO and
        /// the mapper.
        /// </summary>
        public static EducationCategoryDTO GetCategoryDto(String id)
        {
            EducationCategoryEntity item = BaseDAO.Get<EducationCategoryEntity>(id);
            return EducationDefinitionMapper.CategoryEntityToDto(item);
        }

        public static EducationDefinitionDTO GetEducationDefinitionDto(String id)
        {
            EducationDefinitionEntity item = BaseDAO.Get<EducationDefinitionEntity>(id);
            return EducationDefinitionMapper.EntityToDto(item);
        }
    }
}
