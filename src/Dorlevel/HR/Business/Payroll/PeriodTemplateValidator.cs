namespace Dorlevel.HR.Business.Payroll
{
    using Dorlevel.HR.Business.Base;
    using Dorlevel.HR.DTO.Payroll;

    public class PeriodTemplateValidator : HrBaseValidator<PeriodTemplateDTO>
    {
        public override void Validate(PeriodTemplateDTO dto)
        {
            // Each day field only has to fall in 1..31 and is not checked against its month, so
            // day 31 with month 2 passes.
            if (dto.StartDay <= 0 || dto.StartDay > 31)
                AddMessage("Başlangıç günü için girilen değer hatalı.");

            if (dto.StartMonth <= 0 || dto.StartMonth > 12)
                AddMessage("Başlangıç ayı için girilen değer hatalı.");

            if (dto.EndDay <= 0 || dto.EndDay > 31)
                AddMessage("Bitiş günü için girilen değer hatalı.");

            if (dto.EndMonth <= 0 || dto.EndMonth > 12)
                AddMessage("Bitiş ayı için girilen değer hatalı.");


            // The allowed period lengths, in months, all divide 12 evenly.
            if (dto.PeriodTypeId != 1 && dto.PeriodTypeId != 2 && dto.PeriodTypeId != 3 &&
                dto.PeriodTypeId != 4 && dto.PeriodTypeId != 6 && dto.PeriodTypeId != 12)
                AddMessage("Dönem aralığı 1, 2, 3, 4, 6 veya 12 değerlerinden birini alabilir.");

            // Messages added above build up without stopping early, and the base checks run after
            // them.
            base.Validate(dto);
        }

    }
}
