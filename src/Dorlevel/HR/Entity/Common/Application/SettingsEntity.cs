using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common.Application
{
    /// <summary>
    /// An HR application setting (SETTINGS table): its name, prefixed by the company id for company-specific settings, and its value.
    /// </summary>
    [Serializable]
    public class SettingsEntity : NEntity
    {
        public virtual string Name { get; set; }
        public virtual string Value { get; set; }

        public override string EID
        {
            get { return Name; }
        }
    }
}
