using System;

namespace Dorlevel.Framework.Web.Mvc
{
    [Serializable]
    public enum ControllerNotificationType
    {
        Error,
        Warning,
        Info,
        Success,

        // the names other controllers give the same notifications
        Failure = Error,
        ERROR = Error,
        Message = Info
    }
}
