using System;

namespace ValvaTia.Shared.Exceptions
{
    /// <summary>
    /// The two-argument constructor keeps the underlying exception as InnerException.
    /// </summary>
    public class OperationCanceledByUserException : Exception
    {
        public OperationCanceledByUserException(string message, Exception ex) : base(message, ex)
        {
        }
        public OperationCanceledByUserException(string message) : base(message)
        {
        }
    }
}
