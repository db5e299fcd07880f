using System;

namespace Dorlevel.Reporting.Engine.ReportType
{
    public class ReportEnumType : IFieldType
    {
        public string Key { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Typed as Enum, so a member of any enum type can be assigned.
        /// </summary>
        public Enum LangName { get; set; }

        public Type ModelType { get; set; }

        public Type EnumType { get; set; }

        public string Expression { get; set; }
    }
}
