using System;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// AllowMultiple is false, so a member can carry only one old name.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ForerunnerNameAttribute : Attribute
    {
        private string fOldName;

        public ForerunnerNameAttribute(string oldName)
        {
            fOldName = oldName;
        }
    }

    public class RCSystem
    {

    }
}
