using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{

    /// <summary>
    /// İzin hakediş yılbaşı baz alınarak hesaplanıyorsa 1 Ocak.
    /// </summary>
    [DisplayName("Yılbaşı")]
    public class CalculationByFirstDayOfYear : IAbsenceDateCalculation
    {
        public DateTime GetDate(AbsenceCalculationDateDTO absenceCalcDateDto)
        {
            // Always 1 January of the reference year. ForMandatory and employee dates have no
            // effect here.
            DateTime date = new DateTime(absenceCalcDateDto.ReferenceDate.Year, 1, 1);
            return date;
        }
    }
}
