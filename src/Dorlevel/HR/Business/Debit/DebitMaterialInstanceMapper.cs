/*
 * Converts debit material instances and their feature values between entity and DTO form for the
 * business layer. Each of the four methods builds a new target object, lets GeneralMapper fill it
 * from the source and casts the result back to the concrete type. None of them sets fields of its
 * own, so GeneralMapper alone decides what gets copied.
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
    public class DebitMaterialInstanceMapper
    {
        public static DTO.Debit.DebitMaterialInstanceDTO EntityToDto(Entity.Debit.DebitMaterialInstanceEntity entity)
        {
            return (DTO.Debit.DebitMaterialInstanceDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitMaterialInstanceDTO());
        }

        public static Entity.Debit.DebitMaterialInstanceEntity DtoToEntity(DTO.Debit.DebitMaterialInstanceDTO dto)
        {
            return (Entity.Debit.DebitMaterialInstanceEntity)GeneralMapper.GetEntity(dto, new DebitMaterialInstanceEntity());
        }

        public static DTO.Debit.DebitMaterialInstanceValueDTO ValueEntityToDto(Entity.Debit.DebitMaterialInstanceValueEntity entity)
        {
            return (DTO.Debit.DebitMaterialInstanceValueDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitMaterialInstanceValueDTO());
        }

        public static Entity.Debit.DebitMaterialInstanceValueEntity ValueDtotoEntity(DTO.Debit.DebitMaterialInstanceValueDTO dto)
        {
            return (Entity.Debit.DebitMaterialInstanceValueEntity)GeneralMapper.GetEntity(dto, new DebitMaterialInstanceValueEntity());
        }
    }
}
