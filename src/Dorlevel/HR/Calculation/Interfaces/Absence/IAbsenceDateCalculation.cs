using System;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Calculation.Interfaces.Absence
{
    public interface IAbsenceDateCalculation
    {
        /// <summary>
        /// Gives the entitlement base date for the DTO's reference date.
        /// </summary>
        DateTime GetDate(AbsenceCalculationDateDTO absenceCalcDateDto);
    }
}
