using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class NEnumPortalType : NEnumStringType<PortalTypeEnum>
    {
    }

    /// <summary>
    /// Portal tipi enum değerleri
    /// </summary>
    public enum PortalTypeEnum
    {
        /// <summary>
        /// Dış
        /// </summary>
        [Description("10656", typeof(LangResource))]
        [HRDisplayName(LangResource.External)]
        E = 'E',

        /// <summary>
        /// İç
        /// </summary>
        [Description("10656", typeof(LangResource))]
        [HRDisplayName(LangResource.Internal)]
        I = 'I'

    }
}
