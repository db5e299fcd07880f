using System;

namespace Dorlevel.Framework.Resource
{
    /// <summary>
    /// Without AttributeUsage, this applies to any target, once per target.
    /// </summary>
    public class NLanguageExtensionAttribute : Attribute
    {
        public string Extension { get; set; }

        public NLanguageExtensionAttribute(string extension)
        {
            this.Extension = extension;
        }
    }
}
