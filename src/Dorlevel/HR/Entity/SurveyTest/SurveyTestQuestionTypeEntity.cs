using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;


using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestQuestionTypeEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Code and Name are overridden only to attach display attributes. Their storage is still
        /// plain auto-properties.
        /// </summary>
        public override int Code { get; set; }

        [HRDisplayName(LangCommon.CodeOKS)]
        public override string Name { get; set; }

        /// <summary>
        /// Description reads and writes Name, so both display labels refer to one stored value.
        /// Setting either one overwrites the other.
        /// </summary>
        [HRDisplayName(LangCommon.HtmlDesc)]
        public override string Description
        {
            get { return Name; }
            set { Name = value; }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion IHaveStamp
    }
}
