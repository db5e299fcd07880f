using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    [DisplayName("İzin Baz Tarihi")]
    public class CalculationByAbsenceBaseDate : IAbsenceDateCalculation
    {
        public DateTime GetDate(AbsenceCalculationDateDTO absenceCalcDateDto)
        {
            // Returned as-is when no base date is set, so 9999-09-09 means there is no base date.
            DateTime date = new DateTime(9999, 9, 9);

            if (absenceCalcDateDto.EmployeeDto.AbsenceCalcBaseDate != null)
            {
                var cmp_date = (DateTime)absenceCalcDateDto.EmployeeDto.AbsenceCalcBaseDate;

                try
                {
                    // A 29 February base date throws in a non-leap reference year, so the fallback
                    // uses 28 February.
                    date = new DateTime(absenceCalcDateDto.ReferenceDate.Year, cmp_date.Month, cmp_date.Day);
                }
                catch (ArgumentOutOfRangeException)
                {
                    try
                    {
                        date = new DateTime(absenceCalcDateDto.ReferenceDate.Year, cmp_date.Month, cmp_date.Day - 1);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Hakediş tarihi yaratılamadı" + ex.Message);
                    }
                }

                // Unless ForMandatory is set, a date later than the reference date moves back one
                // year. Example: base 15 Mar with reference 10 Jan 2023 gives 15 Mar 2022.
                if (!absenceCalcDateDto.ForMandatory && date > absenceCalcDateDto.ReferenceDate)
                {
                    try
                    {
                        date = new DateTime(absenceCalcDateDto.ReferenceDate.Year - 1, cmp_date.Month, cmp_date.Day);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        try
                        {
                            date = new DateTime(absenceCalcDateDto.ReferenceDate.Year - 1, cmp_date.Month, cmp_date.Day - 1);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Hakediş tarihi yaratılamadı" + ex.Message);
                        }
                    }
                }
            }
            return date;
        }
    }
}
