using Dorlevel.HR.DTO.PositionProfile;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common
{
    ///<summary>
    /// PositionProfileCriteriaDTO to be used when transporting or displaying all the PositionProfileCriteriaEntities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 
    public class PositionProfileCriteriaDTO : Framework.DTO.IdCodeNameDTO, IPositionCriteria, IHRDTO
    {
        /// <summary>
        /// Code and Name keep their base types and only gain position-profile display names.
        /// </summary>
        [HRDisplayName(LangEmployee.PositionProfileCode)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.PositionProfileName)]
        public override string Name { get; set; }

        /// <summary>
        /// Only the getter is overridden. A write to Description still reaches the base setter, but
        /// a read always returns Name, so a written value is never read back through this property.
        /// </summary>
        public override string Description
        {
            get { return Name; }
        }

        /// <summary>
        /// Kriterin girdi tipi
        /// Resource.LangEmployee.PositionProfileType_Percentage = 1,
        /// Resource.LangEmployee.PositionProfileType_DecimalNumber = 2,
        /// Resource.LangEmployee.PositionProfileType_WholeNumber = 3
        /// </summary>
        public virtual CriteriaTypeEnum Type { get; set; }

        /// <summary>
        /// Kriter için family da bulunan resx keyine karşı gelen isim
        /// </summary>
        public virtual string CriteriaKeyName { get; set; }

        /// <summary>
        /// Olumlu katkı/olumsuz katkı/yetkinlik kriteri
        /// LangEmployee.PositionProfile_PositiveContribution_CriteriaTypeName = 1,
        /// LangEmployee.PositionProfile_NegativeContribution_CriteriaTypeName = 2,
        /// LangEmployee.PositionProfile_Competence_CriteriaTypeName = 3
        /// </summary>
        public virtual int InternalType { get; set; }

        /// <summary>
        /// type'ı dön.
        /// </summary>
        /// <returns></returns>
        public virtual CriteriaTypeEnum? GetDataType() { return Type; }
    }
}
