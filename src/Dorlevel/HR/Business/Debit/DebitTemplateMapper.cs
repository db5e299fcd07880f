/*
 * Converts debit templates and their material items between entity and DTO form through
 * GeneralMapper, casting each fresh result back. Template-to-DTO mapping goes one step further and
 * attaches the linked design. As a result, DebitTemplate's paged and keyword lists carry designs
 * without extra calls.
 */
namespace Dorlevel.HR.Business.Debit
{
    using Dorlevel.HR.Business.Printing;
    using Dorlevel.HR.DataAccess.Employee;
    using Dorlevel.HR.DTO.Debit;
    using Dorlevel.HR.DTO.Printing;
    using Dorlevel.HR.Entity.Debit;
    using Dorlevel.HR.Lib;
    using Dorlevel.Framework.Entity.Common;
    using QueryResults = Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.HR.DataAccess;
    using Dorlevel.HR.Business.Debit;
    using Dorlevel.HR.DTO.Enums;

    public class DebitTemplateMapper
    {

        public static DTO.Debit.DebitTemplateDTO EntityToDto(Entity.Debit.DebitTemplateEntity entity)
        {
            DTO.Debit.DebitTemplateDTO dto = (DTO.Debit.DebitTemplateDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitTemplateDTO());

            // The design is only looked up when DesignCode has a value, which costs one
            // DesignBusiness call per mapped template. A null DesignCode leaves Design unset.
            if (dto.DesignCode != null)
            {
                dto.Design = DesignBusiness.GetDto(dto.DesignCode.Value);
            }

            return dto;
        }

        public static Entity.Debit.DebitTemplateEntity DtoToEntity(DTO.Debit.DebitTemplateDTO dto)
        {
            return (Entity.Debit.DebitTemplateEntity)GeneralMapper.GetEntity(dto, new DebitTemplateEntity());
        }

        public static DTO.Debit.DebitTemplateItemDTO ItemEntityToDto(Entity.Debit.DebitTemplateItemEntity entity)
        {
            return (DTO.Debit.DebitTemplateItemDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitTemplateItemDTO());
        }

        public static Entity.Debit.DebitTemplateItemEntity ItemDtoToEntity(DTO.Debit.DebitTemplateItemDTO dto)
        {
            return (Entity.Debit.DebitTemplateItemEntity)GeneralMapper.GetEntity(dto, new DebitTemplateItemEntity());
        }
    }

}
