using System;

namespace UIBoilerplate.Attributes
{
    /// <summary>
    /// The calendar that a date field of a model shows.
    /// </summary>
    public enum CalendarType
    {
        RadDatePicker,
        Function,
        Year,
        YearCalendar
    }

    /// <summary>
    /// Defaults of a model property for the UI: maximum length, required, the catalog that fills its list and its calendar.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class UIDefaultsAttribute : Attribute
    {
        public int MaxLength { get; set; }

        public bool Required { get; set; }

        public string CatalogKey { get; set; }

        public CalendarType CalendarType { get; set; }
    }
}
