using System;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    /// <summary>
    /// Name, type and value of a command parameter. This class performs no checks.
    /// </summary>
    public class NDbParameter
    {
        public string Name
        {
            get;
            set;
        }

        public Type Type
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

    }
}
