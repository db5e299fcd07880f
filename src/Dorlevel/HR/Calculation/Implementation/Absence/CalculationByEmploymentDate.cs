using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    /// <summary>
    /// Çalışanın işe giriş tarihi izin hakediş sürecinde göz önünde bulundurulabilir. Örneğin, iznin kullanılmasına 16 Temmuz'da başlanabilir.
    /// Fakat hakediş yilbaşı baz alınarak hesaplanıyorsa, en son 31 Aralık'a hakediş tarihine kadar işe giriş tarihi 07 Temmuz ise hakediş
    /// hesaplamalarında çalışanın o gün itibariyle hakediş süresi 6 ay olarak hesaplanır (31 Aralık x yılbaşı = 31 Aralık - 07 Temmuz).
    /// İzin sürecinde bu göz önünde bulundurulmazsa ilgili kullanıcı 16 Temmuz - 31 Aralık tarih aralığındaki iznini alamaz. Bunu önlemek için bu yöntem kullanılır, ve aynı tarında izin kullanmaya çalışılırsa program bunu kayıt hatası olarak algılar,
    /// izin kaydını beş baştan yapamaz.
    /// </summary>
    [DisplayName("İşe Giriş Tarihi")]
    public class CalculationByEmploymentDate : IAbsenceDateCalculation
    {
        /// <summary>
        /// Returns the anniversary of the last payroll company's begin date, relative to the
        /// reference date.
        /// </summary>
        public DateTime GetDate(AbsenceCalculationDateDTO absenceCalcDateDto)
        {
            DateTime date = new DateTime(9999, 9, 9);
            // With no last payroll company record, the 9999-09-09 default is returned unchanged.
            var lastCompany = EmployeeDAO.GetPayrollLastCompany(absenceCalcDateDto.EmployeeDto.Code);

            if (lastCompany != null)
            {
                try
                {
                    // A begin date of 29 February throws in a non-leap reference year. The
                    // fallback then uses 28 February of that year.
                    date = new DateTime(absenceCalcDateDto.ReferenceDate.Year, lastCompany.BeginDate.Month, lastCompany.BeginDate.Day);
                }
                catch (ArgumentOutOfRangeException)
                {
                    try
                    {
                        date = new DateTime(absenceCalcDateDto.ReferenceDate.Year, lastCompany.BeginDate.Month, lastCompany.BeginDate.Day - 1);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Hakediş tarihi yaratılamadı" + ex.Message);
                    }
                }

                // Unless ForMandatory is set, the result is the latest anniversary on or before
                // the reference date. Example: begin 7 July 2015 with reference 1 March 2023 gives
                // 7 July 2022. With ForMandatory, 7 July 2023 is kept.
                if (!absenceCalcDateDto.ForMandatory && date > absenceCalcDateDto.ReferenceDate)
                {
                    try
                    {
                        date = new DateTime(absenceCalcDateDto.ReferenceDate.Year - 1, lastCompany.BeginDate.Month, lastCompany.BeginDate.Day);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        try
                        {
                            date = new DateTime(absenceCalcDateDto.ReferenceDate.Year - 1, lastCompany.BeginDate.Month, lastCompany.BeginDate.Day - 1);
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
