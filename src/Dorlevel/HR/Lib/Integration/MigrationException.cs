using System;

namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Thrown by a payroll integration when a record cannot be carried over to the payroll system
    /// (e.g. an absence type has no matching payroll code).
    /// </summary>
    [Serializable]
    public class MigrationException : System.Exception
    {
        public MigrationException(string message) : base(message)
        {
        }
    }
}
