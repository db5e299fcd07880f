using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Lookup rule; CatalogKey names the catalog whose entries are allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NLookupAttribute : Attribute, IValidationAttribute
    {
        #region Properties

        // VALIDATION RULES
        public string CatalogKey { get; private set; }

        #endregion Properties

        #region Constructors

        // VALIDATION RULES

        public NLookupAttribute()
        {
        }

        /// <summary>
        /// The parameterless constructor above leaves CatalogKey null, so callers must handle a
        /// lookup with no catalog.
        /// </summary>
        public NLookupAttribute(string catalog)
        {
            CatalogKey = catalog;
        }

        #endregion Constructors
    }
}
