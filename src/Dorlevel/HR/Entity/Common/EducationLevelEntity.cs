using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class EducationLevelEntity : IdCodeNameEntity
    {
        [HRDisplayName(LangHRCommon.Code)]
        public override int Code { get; set; }

        /// <summary>
        /// Name is capped at 100 characters.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangHRCommon.Description)]
        public override string Name { get; set; }

        public virtual int Static { get; set; }

        /// <summary>
        /// Combines code and name: Code 3 with Name "Primary" gives "[3] Primary".
        /// </summary>
        public override string Description
        {
            get { return string.Format("[{0}] {1}", Code, Name); }
        }
    }
}
