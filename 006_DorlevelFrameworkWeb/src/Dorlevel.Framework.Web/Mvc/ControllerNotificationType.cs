using System;

namespace Dorlevel.Framework.Web.Mvc
{
    [Serializable]
    public enum ControllerNotificationType
    {
        Error,
        Warning,
        Info,
        Success
    }
}
