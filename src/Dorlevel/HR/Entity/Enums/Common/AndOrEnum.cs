using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// AND OR Enumu
    /// </summary>
    public enum AndOrEnum
    {
        /// <summary>
        /// TCO_KUROMETPARAMETRELERİ tablosunda VALUE1 veritabanı tipi ile aranan 'A' değer
        /// </summary>
        [HRDisplayName(LangHRCommon.And)]
        [NDBValue("A")]
        And = 'A',

        /// <summary>
        /// TCO_KUROMETPARAMETRELERİ tablosunda VALUE1 veritabanı tipi ile aranan 'O' değer
        /// </summary>
        [HRDisplayName(LangHRCommon.Or)]
        [NDBValue("O")]
        Or = 'O'
    }
}
