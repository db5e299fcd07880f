using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// One per class, and subclasses inherit it from their base class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public abstract class NResStringAttribute : Attribute
    {
        private string DefaultValue
        {
            get;
            set;
        }

        private string ResourceID
        {
            get;
            set;
        }

        public NResStringAttribute(string defaultValue, string resID = "")
        {
            // A default text is required even when a resource ID is also given.
            if (defaultValue.NotAssigned())
                throw new Exception(string.Format("'{0}' tipi için {1} parametresi boş geçilemez.", GetType().Name, nameof(defaultValue)));
            DefaultValue = defaultValue;
            ResourceID = resID;
        }

        public string Value
        {
            get
            {
                // A set resource ID takes precedence over the default text.
                return ResourceID.Assigned() ? ResourceID : DefaultValue;
            }
        }
    }

    /// <summary>
    /// This subclass may be placed on any target, not only on classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public class NCaptionAttribute : NResStringAttribute
    {
        public NCaptionAttribute(string defaultValue, string resID = "") : base(defaultValue, resID)
        { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NCategoryAttribute : NResStringAttribute
    {
        public NCategoryAttribute(string defaultValue, string resID = "")
            : base(defaultValue, resID)
        { }
    }
}
