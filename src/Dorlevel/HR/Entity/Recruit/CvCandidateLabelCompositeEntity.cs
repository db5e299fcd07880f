using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvCandidateLabelCompositeEntity : CodeNameEntity
    {
        /// <summary>
        /// Both members start non-null, so callers can set label fields and add list items without
        /// null checks.
        /// </summary>
        public CvCandidateLabelCompositeEntity()
        {
            Label = new LabelEntity();
            CvCandidateLabelList = new List<CvCandidateLabelEntity>();
        }
        public virtual LabelEntity Label { get; set; }
        public virtual IList<CvCandidateLabelEntity> CvCandidateLabelList { get; set; }
    }
}
