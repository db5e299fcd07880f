using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// Container for the user list; FatIrsUsers can be null.
    /// </summary>
    [ComVisible(false)]
    public class FatIrsUserList
    {
        public FatIrsUser[] FatIrsUsers;
    }

    [ComVisible(false)]
    public class FatIrsUser
    {
        public string Alias
        {
            get;
            set;
        }

        public string Identifier
        {
            get;
            set;
        }

        public string RegisterTime
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Held apart from the string Type, and nothing here keeps the two in step.
        /// </summary>
        public IrsFatUserEnum FatIrsUserType
        {
            get;
            set;
        }
    }
}
