namespace Dorlevel.Framework.Web.Mvc
{
    public enum AuthorizationStatus
    {
        /// <summary>
        /// Values are pinned explicitly, so reordering members does not change them.
        /// </summary>
        Http302 = 40001,
        Http302Ajax = 40002,
        Http302Session = 40003,
        Http302AjaxSession = 40004
    }
}
