/*
 * Holds the dynamic field set for one CV interview, identified by the interview's integer id,
 * together with who and when it was inserted and last updated.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    [NLocalized(Resource.LangReport.ResourceKeys.ResCvInverviewReport), EntityState(EntityState.Development)]
    public class CvInterviewDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual Int32 CvInterviewId { get; set; }

        /// <summary>
        /// Uses the interview id as the entity id in text form, so an id of 42 yields "42".
        /// </summary>
        public override string EID
        {
            get
            {
                return CvInterviewId.ToString();
            }
        }
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
        /// <summary>
        /// Has no setter, so the XML can only be read here.
        /// </summary>
        public virtual string RawXml { get { return Fields.RawXml; } }
    }

}
