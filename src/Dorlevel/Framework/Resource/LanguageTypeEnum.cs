/*
 * Byte-backed language enum where alias names share the values of Turkish or English, each member
 * tagged with an NLanguageExtension code string.
 */
using Dorlevel.Framework.Extensions.Enums;

namespace Dorlevel.Framework.Resource
{
    public enum LanguageTypeEnum : byte
    {
        [NLanguageExtension("")]
        Turkish = 0,

        [NLanguageExtension("en")]
        English = 1,

        [NLanguageExtension("az")]
        Azerbaijani,

        [NLanguageExtension("")]
        tr_TR = Turkish,

        [NLanguageExtension("")]
        TR = Turkish,

        [NLanguageExtension("")]
        tr = Turkish,

        [NLanguageExtension("en")]
        EN = English,

        [NLanguageExtension("en")]
        en = English,

        [NLanguageExtension("en")]
        Ingilis = English
    }
}
