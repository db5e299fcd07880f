using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Yer Tipleri entity
    /// </summary>
    public class LocationTypeEntity : NEntity
    {
        /// <summary>
        /// Code is an int and doubles as the EID.
        /// </summary>
        public virtual int Code { get; set; }

        [HRDisplayName(LangEmployee.NAME)]
        [NStringLength(150)]
        public virtual string Name { get; set; }

        public override string EID
        {
            get
            {
                // An unset Code gives the EID "0".
                return Code.ToString();
            }
        }
    }
}
