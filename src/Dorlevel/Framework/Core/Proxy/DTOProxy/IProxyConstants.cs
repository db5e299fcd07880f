using System.Reflection.Emit;

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    /// <summary>
    /// Keeps the declared type apart from the value, so a null value still carries the type it
    /// should be bound as.
    /// </summary>
    public class DBParameter
    {
        public object Value { get; set; }
        public System.Type Type { get; set; }

        public DBParameter(System.Type type, object value)
        {
            Value = value;
            Type = type;
        }
    }
}
