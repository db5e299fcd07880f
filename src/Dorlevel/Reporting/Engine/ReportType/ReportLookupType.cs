using System;
using System.Linq.Expressions;

namespace Dorlevel.Reporting.Engine.ReportType
{
    /// <summary>
    /// Describes a field whose values come from a lookup named by LookupKey.
    /// </summary>
    public class ReportLookupType : IFieldType
    {
        public string Key { get; set; }
        public Enum LangName { get; set; }
        public string LookupKey { get; set; }
        public string Name { get; set; }
        public Type ModelType { get; set; }
        public string Expression { get; set; }
    }
}
