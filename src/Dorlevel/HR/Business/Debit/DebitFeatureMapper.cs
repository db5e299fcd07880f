using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;

namespace Dorlevel.HR.Business.Debit
{
    /// <summary>
    /// Thin typed wrappers over GeneralMapper. Each cast assumes GeneralMapper returns the instance
    /// type it was handed; any other type throws InvalidCastException.
    /// </summary>
    public class DebitFeatureMapper
    {
        public static DebitFeatureDTO EntityToDto(DebitFeatureEntity entity)
        {
            return (DebitFeatureDTO)GeneralMapper.GetDto(entity, new DebitFeatureDTO());
        }

        public static DebitFeatureEntity DtoToEntity(DebitFeatureDTO dto)
        {
            return (DebitFeatureEntity)GeneralMapper.GetEntity(dto, new DebitFeatureEntity());
        }

        public static DebitFeatureValueDTO ValueEntityToDto(DebitFeatureValueEntity entity)
        {
            return (DebitFeatureValueDTO)GeneralMapper.GetDto(entity, new DebitFeatureValueDTO());
        }

        public static DebitFeatureValueEntity ValueDtoToEntity(DebitFeatureValueDTO dto)
        {
            return (DebitFeatureValueEntity)GeneralMapper.GetEntity(dto, new DebitFeatureValueEntity());
        }
    }
}
