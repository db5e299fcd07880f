namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    /// <summary>
    /// Internal delegate; passes the dependency that fired along with the change kind.
    /// </summary>
    delegate void DataChangeOccure(IDbDependency dependency, Enums.DependencyNotificationInfo notificationInfo);
}
