using System;
using NHibernate.Mapping.Attributes;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;

using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common
{
    public class HashtagEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        public virtual Int32 Id { get; set; }
        public virtual String Text { get; set; }
        public virtual int Type { get; set; }

        /// <summary>
        /// EntityId and NoAutoEntityId implement IHaveEntityId. The stamp fields below implement
        /// IHaveStamp.
        /// </summary>
        public virtual System.Int32 EntityId { get; set; }
        public virtual System.Boolean NoAutoEntityId { get; set; }
        public virtual System.String InsertedBy { get; set; }
        public virtual System.DateTime? InsertDate { get; set; }
        public virtual System.String UpdatedBy { get; set; }
        public virtual System.DateTime? UpdateDate { get; set; }
        public virtual System.Boolean NoAutoStamp { get; set; }

        /// <summary>
        /// EID is the numeric Id as text, so an unsaved row with Id 0 yields "0".
        /// </summary>
        public override string EID { get { return Id.ToString(); } }
    }
}
