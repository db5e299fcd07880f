using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Display text is looked up through NLanguageResource on every read, so it follows the current
    /// translation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NDisplayNameAttribute : DisplayNameAttribute, IEnumDisplayName
    {
        private readonly Type _resourceType;
        private readonly string _resource;


        public Type ResourceType
        {
            get
            {
                return _resourceType;
            }
        }

        public string Resource
        {
            get
            {
                return _resource;
            }
        }

        /// <summary>
        /// Overrides the base text entirely; the string passed to the base constructor is never
        /// returned here.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return NLanguageResource.Translate(_resourceType, _resource);
            }
        }

        /// <summary>
        /// Example: a LangCommon member Save gives resource type LangCommon and key "Save"; its
        /// name also goes to the base.
        /// </summary>
        public NDisplayNameAttribute(LangCommon lang)
            : base(lang.ToString())
        {
            _resourceType = lang.GetType();
            _resource = lang.ToString();
        }

        public NDisplayNameAttribute(Type resType, string resource)
        {
            _resourceType = resType;
            _resource = resource;
        }

        #region IEnumDisplayName Members

        /// <summary>
        /// Same value as DisplayName.
        /// </summary>
        public string GetDisplayName()
        {
            return DisplayName;
        }

        #endregion IEnumDisplayName Members
    }
}
