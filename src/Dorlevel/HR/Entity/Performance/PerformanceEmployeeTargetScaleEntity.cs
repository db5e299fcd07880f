using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Hedef Performans Entity
    /// </summary>
    public class PerformanceEmployeeTargetScaleEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// ScaleValue is a non-nullable int, so an unset value reads 0. Explanation is required and
        /// capped at 50 characters, while MainExplanation carries neither rule.
        /// </summary>
        public virtual int EmployeeTargetGroupDetId { get; set; }
        
        /// <summary>
        /// Skala
        /// </summary>
        [HRDisplayName(LangPerformance.ScaleValue)]
        public virtual int ScaleValue { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        [HRDisplayName(LangPerformance.Explanation)]
        [NRequired()]
        [NStringLength(50)]
        public virtual string Explanation { get; set; }
        
        /// <summary>
        /// Ana Skala Açıklaması
        /// </summary>
        public virtual string MainExplanation { get; set; }

        /// <summary>
        /// The EID is Id as text, so a row that has not been saved yet reads "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
