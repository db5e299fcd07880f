// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data; not served by NuGet): the service binding the
// callers set up (version, URL, credentials, impersonation). No Exchange server is reachable: every request it would send
// fails with ServiceRequestException.
using System;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        Exchange2007_SP1,
        Exchange2010,
        Exchange2010_SP1,
        Exchange2010_SP2,
        Exchange2013,
        Exchange2013_SP1
    }

    public enum ConnectingIdType
    {
        PrincipalName,
        SID,
        SmtpAddress
    }

    public abstract class ExchangeCredentials
    {
    }

    public class WebCredentials : ExchangeCredentials
    {
        public WebCredentials(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }

        public string Password { get; private set; }
    }

    public class ImpersonatedUserId
    {
        public ImpersonatedUserId(ConnectingIdType idType, string id)
        {
            IdType = idType;
            Id = id;
        }

        public ConnectingIdType IdType { get; set; }

        public string Id { get; set; }
    }

    public class ServiceRequestException : Exception
    {
        public ServiceRequestException(string message) : base(message)
        {
        }
    }

    public class ExchangeService
    {
        public ExchangeService(ExchangeVersion requestedServerVersion)
        {
            RequestedServerVersion = requestedServerVersion;
        }

        public ExchangeVersion RequestedServerVersion { get; private set; }

        public Uri Url { get; set; }

        public ExchangeCredentials Credentials { get; set; }

        public ImpersonatedUserId ImpersonatedUserId { get; set; }

        // Every EWS operation goes to the server at Url: this stand-in has none to reach.
        internal void Request(string operation, Item item)
        {
            if (Url == null)
                throw new ServiceRequestException("The Url property on the ExchangeService object must be set.");
            throw new ServiceRequestException(string.Format("The request failed ({0} of '{1}'): no Exchange server is reachable at {2} (EWS stand-in).", operation, item.Subject, Url));
        }
    }
}
