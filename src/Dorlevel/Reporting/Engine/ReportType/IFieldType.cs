using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Reporting.Engine.ReportType
{
    public interface IFieldType
    {
        #region Properties (5)
        string Key { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Typed as Enum, so it accepts a member of any enum type.
        /// </summary>
        Enum LangName { get; set; }

        Type ModelType { get; set; }

        string Expression { get; set; }
        #endregion Properties
    }
}
