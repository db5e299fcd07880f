using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Members have no explicit values, so reordering them changes their numbers.
    /// </summary>
    public enum ReportContentTypeEnum
    {
        PDF,
        XLS,
        XLSX,
        [NDisplayName(LangCommon.Html_4_0)]
        Html40,
        Doc,
        DocX,
        XPS,
        CSV
    }

}
