/*
 * Holds the planned cost figures for one education as nullable amounts. Most amounts have a
 * nullable currency id property placed right after them. Every amount and the participant count
 * carry the NDS Settings marking. Only the headline amounts also get an HRDisplayName caption from
 * LangEducation; the separate trip and accommodation figures have none. No member computes
 * anything, so TotalCost keeps whatever value it is given and is not derived from the other
 * amounts.
 */
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Has no base class or interface, so it has no EID or stamp members.
    /// </summary>
    public class EducationCostEntity
    {

        #region Education

        /// <summary>
        /// Nullable, so it stays null until a count is set, separately from any cost figure.
        /// </summary>
        [HRDisplayName(LangEducation.ParticipantNumber_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual int? ParticipantNumber { get; set; }

        //Planlanan Egitim Maliyeti
        [HRDisplayName(LangEducation.EducationCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? EducationCost { get; set; }
        /// <summary>
        /// Currency id for EducationCost. It has no attributes and nothing ties it to the amount,
        /// so either one can be set without the other.
        /// </summary>
        public virtual int? EducationCostCurrencyId { get; set; }

        /// Planlanan Egitici Maliyeti
        /// 
        [HRDisplayName(LangEducation.EducatorCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? EducatorCost { get; set; }
        public virtual int? EducatorCostCurrencyId { get; set; }

        ///Planlanan Mekan Maliyeti
        /// 
        [HRDisplayName(LangEducation.LocationCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? LocationCost { get; set; }
        public virtual int? LocationCostCurrencyId { get; set; }


        //Planlanan katilimci maliyeti
        [HRDisplayName(LangEducation.EducationParticipantCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? ParticipantTripAndAccomCost { get; set; }

        /// <summary>
        /// Yolculuk Maliyeti
        /// </summary>
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? ParticipantTripCost { get; set; }
        /// <summary>
        /// ParticipantTripAndAccomCost above has no currency id of its own, while the separate trip
        /// and accommodation amounts each have one, as here.
        /// </summary>
        public virtual int? ParticipantTripCostCurrencyId { get; set; }

        /// <summary>
        /// //Konaklama Maliyeti
        /// </summary>
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? ParticipantAccomCost { get; set; }
        public virtual int? ParticipantAccomCostCurrencyId { get; set; }

        //Planlanan egitici maliyeti
        [HRDisplayName(LangEducation.EducatorTripCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? EdutrTripAndAccoCost { get; set; }
        /// <summary>
        /// The currency id name ends in AccomCost while its amount is EdutrTripAndAccoCost, so
        /// anything that binds by name must match each spelling exactly.
        /// </summary>
        public virtual int? EdutrTripAndAccomCostCurrencyId { get; set; }
        
        ///Yolculuk Maliyeti
        /// 
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? EdutrTripCost { get; set; }
        public virtual int? EdutrTripCostCurrencyId { get; set; }

        ///Konaklama Maliyeti
        /// 
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? EdutrAccomCost { get; set; }
        public virtual int? EdutrAccomCostCurrencyId { get; set; }

        /// <summary>
        /// + Egitim Malzeme Maliyeti
        /// </summary>
        [HRDisplayName(LangEducation.EducationMaterial_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? MaterialCost { get; set; }
        public virtual int? MaterialCostCurrencyId { get; set; }

        /// <summary>
        /// Toplam Egitim Maliyeti
        /// </summary>
        [HRDisplayName(LangEducation.TotalCost_cpt)]
        [NDS(Framework.Entity.NDS.NDSType.Settings)]
        public virtual double? TotalCost { get; set; }
        /// <summary>
        /// TotalCost has its own currency id, separate from the currency ids of the amounts above.
        /// </summary>
        public virtual int? TotalCostCurrencyId { get; set; }

        #endregion

    }

}
