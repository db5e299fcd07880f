using System;

namespace Dorlevel.Framework.Resource
{
    public class NLanguageResourceAttribute : Attribute
    {
        public string Resource { get; set; }
        public Type Type { get; set; }
        /// <summary>
        /// The constructor does not set this; supply it as a named argument, otherwise it is null.
        /// </summary>
        public string Alias { get; set; }

        public NLanguageResourceAttribute(string resource, Type type)
        {
            this.Resource = resource;
            this.Type = type;
        }
    }
}
