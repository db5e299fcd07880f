using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity.Dynamic
{
    /// <summary>
    /// Each member has an explicit number, so adding or reordering members must not change the
    /// numbers already in use.
    /// </summary>
    public enum DynamicFieldType
    {
        [NDisplayName (LangCommon._0n002ENUMBERNumber)]
        NUMBER = 0,

        [NDisplayName(LangCommon._0n002ESTRINGString)]
        STRING = 1,

        [NDisplayName(LangCommon._0n002EBOOLEANBoolean)]
        BOOLEAN = 2,

        [NDisplayName(LangCommon._0n002EINTEGERInteger)]
        INTEGER = 3,

        [NDisplayName(LangCommon._0n002EDATETIMEDateTime)]
        DATETIME = 4,

        [NDisplayName(LangCommon._0n002ECOMBOBOXComboBox)]
        COMBOBOX = 5
    }

    public interface IDynamicFieldDefinition
    {
        int Id { get; set; }
        string Label { get; set; }
        DynamicFieldType DataType { get; set; }
        bool Nullable { get; set; }
        double MinValue { get; set; }
        double MaxValue { get; set; }
        string Condition { get; set; }
        int FieldOrder { get; set; }
        string TableName { get; set; }
        /// <summary>
        /// This is text for every DataType, so a NUMBER, INTEGER or DATETIME default has to be
        /// parsed from it.
        /// </summary>
        string DefaultValue { get; set; }
        List<IDynamicFieldOption> Options { get; set; }
    }
}
