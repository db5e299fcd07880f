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
        Azerbaijani
    }
}
