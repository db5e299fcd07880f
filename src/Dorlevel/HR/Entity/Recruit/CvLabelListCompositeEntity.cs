using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Aday Etiket
    /// </summary>
    public class CvLabelListCompositeEntity : CodeNameEntity
    {
        /// <summary>
        /// CvLabelListCompositeEntity Constructor
        /// </summary>
        public CvLabelListCompositeEntity()
        {
            // Both members start non-null, so callers can read Label and add to CvLabelList right
            // after construction. Their setters can still replace them with null later.
            this.Label = new LabelEntity();
            this.CvLabelList = new List<CvLabelEntity>();
        }

        /// <summary>
        /// Label
        /// </summary>
        public virtual LabelEntity Label { get; set; }

        /// <summary>
        /// CvLabel List
        /// </summary>
        public virtual IList<CvLabelEntity> CvLabelList { get; set; }
    }
}
