/*
 * Tells whether an exception, or any exception in its InnerException chain, is a WCF
 * CommunicationException or a subclass of it; null gives false.
 */
using System;
using System.ServiceModel;

namespace Dorlevel.HR.Lib.Rights
{
    public static class CommonExtensions
    {
        public static bool IsCommunicationException(this System.Exception e)
        {
            for (var current = e; current != null; current = current.InnerException)
            {
                if (current is CommunicationException)
                    return true;
            }

            return false;
        }
    }
}
