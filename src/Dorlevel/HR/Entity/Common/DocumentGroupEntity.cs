using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Same members and overrides as DocumentGroupAllEntity, one for one. EID comes from Code, so
    /// rows that share a Code share an EID.
    /// </summary>
    public class DocumentGroupEntity : NDocumentGroupEntity, IHaveEntityId, IHaveStamp
    {
        public override DisplayType DisplayType
        {
            get { return DisplayType.Employee; }
        }

        public override int Code
        {
            get { return base.Code; }
            set { base.Code = value; }
        }

        /// <summary>
        /// This override only adds the caption and the 200-character cap. Reads and writes go
        /// straight to base Name.
        /// </summary>
        [HRDisplayName(LangEmployee.DocumentGroupCap)]
        [NStringLength(200)]
        public override string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        public virtual int EntityId
        {
            get;
            set;
        }

        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }

        public virtual string InsertedBy
        {
            get;
            set;
        }

        public virtual DateTime? InsertDate
        {
            get;
            set;
        }

        public virtual string UpdatedBy
        {
            get;
            set;
        }

        public virtual DateTime? UpdateDate
        {
            get;
            set;
        }

        public virtual bool NoAutoStamp
        {
            get;
            set;
        }

        /// <summary>
        /// Code 12 gives "12". Code 0 gives "0", not an empty string.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
