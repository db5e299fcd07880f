using System;

namespace ValvaTia.Shared.Exceptions
{
    /// <summary>
    /// Only a message constructor exists, so every throw must supply explanatory text.
    /// </summary>
    public class ExcelParameterException : Exception
    {
        public ExcelParameterException(string message) : base(message)
        {
        }
    }
}
