using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds AbsenceMaxLimitCalculationTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumAbsenceMaxLimitcalculationType : NEnumStringType<AbsenceMaxLimitCalculationTypeEnum>
    {
        public NEnumAbsenceMaxLimitcalculationType()
            : base()
        {
        }
    }
}
