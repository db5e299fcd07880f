using System;
using DevExpress.Spreadsheet;

namespace ValvaTia.Shared.Extensions
{
    public static class OfficeApiExtensions
    {
        public static (Type type, object value) GetCellValue(this CellValue cellValue)
        {
            switch (cellValue.Type)
            {
                case CellValueType.Boolean:
                    return (typeof(bool), cellValue.BooleanValue);
                // Error cells come back typed as string, like ordinary text.
                case CellValueType.ErrorValue:
                case CellValueType.Text:
                    return (typeof(string), cellValue.TextValue);
                case CellValueType.Numeric:
                return (typeof(double), cellValue.NumericValue);
                case CellValueType.DateTime:
                    return (typeof(DateTime), cellValue.DateTimeValue);
                // Any other value type yields (null, null), so callers must check the type before
                // using the value.
                default:
                    return (null, null);
            }
        }
    }
}
