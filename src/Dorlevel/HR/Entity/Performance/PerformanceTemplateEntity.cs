using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Code is overridden only to keep the base member. Unlike Name, it carries no display label or
    /// validation.
    /// </summary>
    public class PerformanceTemplateEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }

        /// <summary>
        /// Required and capped at 100 characters.
        /// </summary>
        [NRequired]
        [NStringLength(100)]
        [HRDisplayName(Resource.LangPerformance.Template)]
        public override string Name { get; set; }


        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return Code.ToString(); }
        }

    }
}
