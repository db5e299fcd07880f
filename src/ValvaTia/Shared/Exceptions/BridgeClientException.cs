using System;

namespace ValvaTia.Shared.Exceptions
{
    /// <summary>
    /// Its own type, so bridge client failures can be caught apart from other errors.
    /// </summary>
    public class BridgeClientException:Exception
    {
        public BridgeClientException()
        {
        }
        public BridgeClientException(string message):base(message)
        {
        }
    }
}
