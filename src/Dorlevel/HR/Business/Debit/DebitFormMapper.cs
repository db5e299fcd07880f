/*
 * Converts debit form records and their items between entity and DTO shapes through the shared
 * GeneralMapper. It also validates a single form item before it is accepted. Each mapper method
 * hands GeneralMapper a fresh target object and casts its return value back. The validator
 * collects messages for its quantity and date rules and then runs the base validator.
 */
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

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFormMapper
    {
        public static DTO.Debit.DebitFormDTO EntityToDto(Entity.Debit.DebitFormEntity entity)
        {
            return (DebitFormDTO)GeneralMapper.GetDto(entity, new DebitFormDTO());
        }

        public static Entity.Debit.DebitFormEntity DtoToEntity(DTO.Debit.DebitFormDTO dto)
        {
            return (DebitFormEntity)GeneralMapper.GetEntity(dto, new DebitFormEntity());
        }

        public static Entity.Debit.DebitFormItemEntity ItemDtoToEntity(DTO.Debit.DebitFormItemDTO dto)
        {
            return (DebitFormItemEntity)GeneralMapper.GetEntity(dto, new DebitFormItemEntity());
        }

        public static DTO.Debit.DebitFormItemDTO ItemEntityToDto(Entity.Debit.DebitFormItemEntity entity)
        {
            return (DebitFormItemDTO)GeneralMapper.GetDto(entity, new DebitFormItemDTO());
        }
    }

    public class DebitFormValidator : Base.HrBaseValidator<DTO.Debit.DebitFormItemDTO>
    {
        public override void Validate(DTO.Debit.DebitFormItemDTO dto)
        {
            // A null quantity passes. Any value of zero or below, for example 0 or -2, adds the
            // quantity message.
            if (dto.Quantity <= 0 && dto.Quantity != null)
                AddMessage("Miktar 0'dan küçük olamaz.");
            
            // Dates are only compared when both are present, and equal begin and end dates pass.
            if (dto.BeginDate == null)
                AddMessage("Zimmet veriliş tarihi girilmelidir.");
            else if (dto.EndDate != null)
                if (dto.BeginDate > dto.EndDate)
                    AddMessage("Geri alım tarihi, başlangıç tarihinden önce olamaz.");

            base.Validate(dto);
        }
    }
}
