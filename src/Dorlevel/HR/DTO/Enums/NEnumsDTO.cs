using Dorlevel.Framework.Core.Globalization.Foundation;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    #region NEnumWageType

    /// <summary>
    /// Binds WageTypeEnum to the string-based enum type and adds nothing of its own.
    /// </summary>
    public class NEnumWageType : NEnumStringType<WageTypeEnum>
    {
        #region Constructor

        public NEnumWageType()
        {
        }

        #endregion
    }


    #endregion

}
