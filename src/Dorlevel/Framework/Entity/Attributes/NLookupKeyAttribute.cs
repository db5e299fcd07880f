using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Target has a public setter, so it can be changed after construction, unlike most attributes
    /// here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NLookupKeyAttribute : Attribute
    {
        #region Properties

        // Field name locate in search criteria or in the entity itself.
        public string Target { get; set; }
        #endregion Properties

        public NLookupKeyAttribute(string target)
        {
            Target = target;
        }
    }
}
