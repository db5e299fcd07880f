using System;

namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Thrown when an operation needs the payroll integration and the application has none
    /// (ErrorExtensions.ToUserFriendlyMessage shows the user that a payroll integration is needed).
    /// </summary>
    [Serializable]
    public class PayrollIntegrationException : System.Exception
    {
        public PayrollIntegrationException()
        {
        }

        public PayrollIntegrationException(string message) : base(message)
        {
        }
    }
}
