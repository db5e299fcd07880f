using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SafetyAndHealth;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class ConstraintSectionDAO
    {
        /// <summary>
        /// Kısıt bölümü kaydı geçerli mi: aynı kısıt için aynı organizasyon birimlerine (bölge, alt bölge, bölüm, departman,
        /// birim, pozisyon) tanımlı başka bir kayıt yoksa geçerlidir.
        /// </summary>
        public static bool IsValidRecord(ConstraintSectionEntity model)
        {
            var constraintCode = model.ConstraintCode;
            var mainRegionCode = model.MainRegionCode;
            var subRegionCode = model.SubRegionCode;
            var sectionCode = model.SectionCode;
            var departmentCode = model.DepartmentCode;
            var unitCode = model.UnitCode;
            var positionCode = model.PositionCode;

            var sameRecords = BaseDAO.GetByExpression<ConstraintSectionEntity>(i =>
                i.ConstraintCode == constraintCode &&
                i.MainRegionCode == mainRegionCode &&
                i.SubRegionCode == subRegionCode &&
                i.SectionCode == sectionCode &&
                i.DepartmentCode == departmentCode &&
                i.UnitCode == unitCode &&
                i.PositionCode == positionCode);

            return sameRecords.Count == 0;
        }
    }
}
