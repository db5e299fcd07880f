using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common.Application
{
    public class MobileSettingsEntity : NEntity
    {
        public virtual String Name { get; set; }
        public virtual String Value { get; set; }

        /// <summary>
        /// EID returns Name, so each setting is identified by its name.
        /// </summary>
        public override string EID
        {
            get { return Name; }
        }
    }
}
