namespace Dorlevel.HR.Resource
{
    using Dorlevel.Framework.Resource;

    /// <summary>
    /// Binds these message identifiers to ApiResx; the string repeats the full name of the typeof
    /// argument, so keep both in step.
    /// </summary>
    [NLanguageResource("Dorlevel.HR.Resource.Resx.ApiResx", typeof(Dorlevel.HR.Resource.Resx.ApiResx))]
    public enum LangApi
    {
        /// <summary>
        /// Values are implicit and follow declaration order; inserting or reordering members
        /// renumbers every member after it.
        /// </summary>
        QLimitParameterShouldBeInteger,
        QLimitParameterMaximumValue,
        QLimitParameterShouldGtZero,
        QFirstParameterShouldBeBoolean,
        QFirstAndLastParameterShouldNotBeUsedSameTime,
        QLastParameterShouldBeBoolean,
        QOffsetParameterShouldBeInteger,
        QOffsetParameterShouldGtZero,
        QSortParameterShouldHasValues,
        QSortParameterShouldHasFieldNames,
        QFilterParameterShouldBeValid,
        QExpandLevelParameterShouldBeValid,
        QExpandLevelParameterShouldBeInteger,
        QExpandLevelParameterShouldGtZero,
        QExpandParameterShouldBeValid,
        QCountParameterShouldBeBoolean,
        QExpandLevelFullParameterShouldBeBoolean,
        QWithCountParameterShouldBeBoolean,
        QueryStringProcessingError,
        QParameterNotDefined
    }
}
