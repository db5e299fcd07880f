using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class LabelEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public override string Code { get; set; }
        public override string Name { get; set; }
        /// <summary>
        /// Description and LabelDesc both read and write Name. Setting any of the three overwrites
        /// the other two.
        /// </summary>
        [HRDisplayName(LangEmployee.DescriptionCap)]
        public override string Description
        {
            get { return Name; }
            set { Name = value; }
        }
        public virtual int LabelId { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.DescriptionCap)]
        public virtual string LabelDesc
        {
            get { return Name; }
            set { Name = value; }
        }

        public virtual int ObjectTypeId { get; set; }


        /// <summary>
        /// Only strings that parse as an int are accepted, and they are normalised on the way in.
        /// For example, "007" stores "7". Null, "abc" and values outside the int range leave Code
        /// unchanged.
        /// </summary>
        public virtual string StrCode
        {
            get { return Code; }
            set
            {
                int outVal;
                if (int.TryParse(value, out outVal))
                {
                    Code = outVal.ToString();
                }
            }
        }

        /// <summary>
        /// For example, "12" sets LabelId to 12. Strings that cannot be parsed, including null,
        /// leave LabelId as it was.
        /// </summary>
        public virtual string StrTagId
        {
            get { return LabelId.ToString(); }
            set
            {
                int outVal;
                if (int.TryParse(value, out outVal))
                {
                    LabelId = outVal;
                }
            }
        }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
