// Stand-in for SharpSetup.Base (SharpSetup installer framework, not served by NuGet): variables shared by the wizard steps during one setup run.
using System;
using System.Collections.Generic;

namespace SharpSetup.Base
{
    public static class Globals
    {
        private static readonly Dictionary<string, object> _variables = new Dictionary<string, object>(StringComparer.Ordinal);

        public static void SetVariable<T>(string name, T value)
        {
            _variables[name] = value;
        }

        /// <summary>The variable's value; default(T) while it has not been set.</summary>
        public static T GetVariable<T>(string name)
        {
            object value;
            if (_variables.TryGetValue(name, out value) && value is T)
                return (T)value;
            return default(T);
        }
    }
}
