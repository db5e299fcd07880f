namespace Dorlevel.HR.Business.Printing
{
    using Framework.Core.DataAccess;
    using DTO.Printing;
    using Entity.Design;

    public class DesignMapper
    {
        /// <summary>
        /// Fills a new DesignDTO from the entity.
        /// </summary>
        public static DesignDTO EntityToDto(DesignEntity entity)
        {
            return (DesignDTO)GeneralMapper.GetDto(entity, new DesignDTO());
        }

        /// <summary>
        /// Fills a new DesignEntity from the dto, the reverse of EntityToDto.
        /// </summary>
        public static DesignEntity DtoToEntity(DesignDTO dto)
        {
            return (DesignEntity)GeneralMapper.GetEntity(dto, new DesignEntity());
        }

    }
}
