/*
 * Converts between the absence detail and value entities and the single AbsenceDefValuesDTO that
 * AbsenceValue works with. Reads merge a detail with one of its value rows, and writes build each
 * entity from the same DTO.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceValueMapper
    {
        public AbsenceDefValuesDTO EntityToDto(AbsenceDefDetailEntity entity,AbsenceDefValuesEntity valueEntity)
        {
            var dto = GenericMapper<AbsenceDefDetailEntity, AbsenceDefValuesDTO>.GetDto(entity);
            dto.AbsenceDefValuesId = valueEntity.AbsenceDefValuesId;
            dto.MinValue = valueEntity.MinValue;
            dto.MaxValue = valueEntity.MaxValue;
            // Day is chosen when DayValue is positive; otherwise Hour is reported, even when
            // HourValue is zero. Day 0 with hour 4 gives Hour and a Value of 4.
            if (valueEntity.DayValue > 0)
            {
                dto.Unit = UnitTypeEnum.Day;
                dto.Value = valueEntity.DayValue;
            }
            else
            {
                dto.Unit = UnitTypeEnum.Hour;
                dto.Value = valueEntity.HourValue;
            }
            dto.DayValue = valueEntity.DayValue;
            dto.HourValue = valueEntity.HourValue;
            // WeeklyRestDay comes from the detail mapping above, so this name reflects the detail
            // record.
            dto.WeeklyRestDayName = dto.WeeklyRestDay.ToString();
            dto.UnitName = dto.Unit.ToString();
            return dto;
        }

        public AbsenceDefValuesDTO EntityToDetailDto(AbsenceDefDetailEntity entity)
        {
            return (AbsenceDefValuesDTO)GeneralMapper.GetDto<AbsenceDefDetailEntity>(entity, new AbsenceDefValuesDTO());
        }

        public AbsenceDefDetailEntity DtoToEntity(AbsenceDefValuesDTO dto)
        {
            return (AbsenceDefDetailEntity)GeneralMapper.GetEntity<AbsenceDefValuesDTO>(dto, new AbsenceDefDetailEntity());
        }

        public AbsenceDefValuesEntity DtoToValueEntity(AbsenceDefValuesDTO dto)
        {
            return (AbsenceDefValuesEntity)GeneralMapper.GetEntity<AbsenceDefValuesDTO>(dto, new AbsenceDefValuesEntity());
        }
    }
}
