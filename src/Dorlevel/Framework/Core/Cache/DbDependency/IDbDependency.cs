using System;
using System.Data;
using Dorlevel.Framework.Core.Cache.DbDependency.Enums;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    interface IDbDependency : IDisposable
    {
        event DataChangeOccure DataChangeOccureEvent;

        string Id { get; }

        /// <summary>
        /// Start and stop both take a connection string; pass the same one to each.
        /// </summary>
        void StartDependency(string connectionString);

        void StopDependency(string connectionString);

        void AddCommandDependency(IDbCommand command);
    }
}
