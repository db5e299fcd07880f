using Dorlevel.Framework.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Employee
{
    public class ForeignLanguageLevelEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }

        [HRDisplayName(LangEmployee.ForeignLanguageLevel)]
        [NStringLength(100)]
        public override string Name { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        /// <summary>
        /// Code 0 counts as unset and gives an empty string. Otherwise Code 3 with Name "Advanced"
        /// gives "[3] Advanced", and a null Name gives "[3] ".
        /// </summary>
        public override string Description
        {
            get
            {
                if (Code == 0)
                {
                    return "";
                }

                return string.Format("[{0}] {1}", Code, Name);
            }
        }

        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
