using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Absentee
{
    public class EarnedLeaveMapper
    {
        public EarnedLeaveDTO EntityToDto(EarnedLeaveEntity entity)
        {
            EarnedLeaveDTO EarnedLeaveDTO = GenericMapper<EarnedLeaveEntity, EarnedLeaveDTO>.GetDto(entity);
            // These lookups use ids filled in by the generic mapping, so they must come after it.
            EarnedLeaveDTO.Employee = EmployeeBusiness.GetById(EarnedLeaveDTO.EmployeeId, false);
            EarnedLeaveDTO.AbsenceType = new AbsenceType().GetDto(EarnedLeaveDTO.AbsenceTypeId);
            EarnedLeaveDTO.AbsenceViewType = new AbsenceViewType().GetDto(EarnedLeaveDTO.AbsenceViewTypeId);

            // Only one unit is shown, days first. Hours count only when days are zero, and minutes
            // only when hours are not positive. If no branch applies, EarnedTime keeps whatever
            // the generic mapping gave it.
            if (EarnedLeaveDTO.EarnedDay < 0)
            {
                // A negative day count is shown by its magnitude, so -3 becomes "3" plus the
                // translated day word, and the sign is lost.
                EarnedLeaveDTO.EarnedTime = (EarnedLeaveDTO.EarnedDay * (-1)).ToString() + " " + NLanguageResource.Translate(LangAbsence.DAY);
            }
            else if (EarnedLeaveDTO.EarnedDay > 0)
            {
                EarnedLeaveDTO.EarnedTime = EarnedLeaveDTO.EarnedDay.ToString() + " " + NLanguageResource.Translate(LangAbsence.DAY);
            }
            else if (EarnedLeaveDTO.EarnedHour > 0)
            {
                EarnedLeaveDTO.EarnedTime = EarnedLeaveDTO.EarnedHour.ToString() + " " + NLanguageResource.Translate(LangAbsence.HOUR);
            }
            else if (EarnedLeaveDTO.EarnedMinute > 0)
            {
                EarnedLeaveDTO.EarnedTime = EarnedLeaveDTO.EarnedMinute.ToString() + " " + NLanguageResource.Translate(LangAbsence.MINUTE);
            }
            return EarnedLeaveDTO;

        }

        public EarnedLeaveEntity DtoToEntity(EarnedLeaveDTO dto)
        {
            EarnedLeaveEntity EarnedLeaveEntity = GenericMapper<EarnedLeaveEntity, EarnedLeaveDTO>.GetEntity(dto);
            return EarnedLeaveEntity;
        }

    }
}
