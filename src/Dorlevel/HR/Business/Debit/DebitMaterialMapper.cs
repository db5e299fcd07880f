/*
 * Converts debit materials and their per-material feature values between entity and DTO form.
 * Every method hands GeneralMapper a fresh target object and casts the result back, so the copied
 * fields depend only on GeneralMapper. DebitMaterial uses these mappers for paging, editing and
 * storing value rows. The general-material flag is not set here; DebitMaterial derives it from
 * EntityId.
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
    public class DebitMaterialMapper
    {

        public static DTO.Debit.DebitMaterialDTO EntityToDto(Entity.Debit.DebitMaterialEntity entity)
        {
            return (DTO.Debit.DebitMaterialDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitMaterialDTO());
        }

        public static Entity.Debit.DebitMaterialEntity DtoToEntity(DTO.Debit.DebitMaterialDTO dto)
        {
            return (Entity.Debit.DebitMaterialEntity)GeneralMapper.GetEntity(dto, new DebitMaterialEntity());
        }

        public static DTO.Debit.DebitMaterialValueDTO ValueEntityToDto(Entity.Debit.DebitMaterialValueEntity entity)
        {
            return (DTO.Debit.DebitMaterialValueDTO)GeneralMapper.GetDto(entity, new DTO.Debit.DebitMaterialValueDTO());
        }

        public static Entity.Debit.DebitMaterialValueEntity ValueDtoToEntity(DTO.Debit.DebitMaterialValueDTO dto)
        {
            return (Entity.Debit.DebitMaterialValueEntity)GeneralMapper.GetEntity(dto, new DebitMaterialValueEntity());
        }
    }
}
