using Dorlevel.Framework.Core.Cache.DbDependency.Enums;

namespace Dorlevel.Framework.Core.Cache.DbDependency.Helper
{
    /// <summary>
    /// Sender is typed object because the internal IDbDependency cannot appear in a public
    /// delegate.
    /// </summary>
    public delegate void CacheDataChangeOccure(object sender, DependencyNotificationInfo notificationInfo);
}
