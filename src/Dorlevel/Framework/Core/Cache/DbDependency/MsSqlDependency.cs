using Dorlevel.Framework.Core.Cache.DbDependency.Enums;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    /// <summary>
    /// Adapts SqlDependency to IDbDependency and raises DataChangeOccureEvent for row changes.
    /// </summary>
    class MsSqlDependency : IDbDependency
    {
        public event DataChangeOccure DataChangeOccureEvent;

        private SqlDependency _sqlDependency;

        private string _id;
        public string Id
        {
            get { return _id; }
        }

        public MsSqlDependency()
        {
            _id = Guid.NewGuid().ToString();

            _sqlDependency = new SqlDependency();
            // Subscribed here and removed in Dispose.
            _sqlDependency.OnChange += new OnChangeEventHandler(_sqlDependency_OnChange);
        }

        private void FireOnChangeEvents(DependencyNotificationInfo notificationInfo)
        {
            if (DataChangeOccureEvent != null)
            {
                DataChangeOccureEvent(this, notificationInfo);
            }
        }

        void _sqlDependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            // Other notification kinds, such as Invalid or Error, are dropped without raising an
            // event.
            if (e.Info == SqlNotificationInfo.Insert ||
                e.Info == SqlNotificationInfo.Update ||
                e.Info == SqlNotificationInfo.Delete ||
                e.Info == SqlNotificationInfo.Truncate)
            {
                // This initial value only satisfies definite assignment; the switch covers all
                // four kinds the if admits.
                DependencyNotificationInfo depInfo = DependencyNotificationInfo.Insert;

                switch (e.Info)
                {
                    case SqlNotificationInfo.Delete:
                        depInfo = DependencyNotificationInfo.Delete;
                        break;
                    case SqlNotificationInfo.Insert:
                        depInfo = DependencyNotificationInfo.Insert;
                        break;
                    case SqlNotificationInfo.Update:
                        depInfo = DependencyNotificationInfo.Update;
                        break;
                    case SqlNotificationInfo.Truncate:
                        depInfo = DependencyNotificationInfo.Truncate;
                        break;
                }

                FireOnChangeEvents(depInfo);
            }
        }

        public void StartDependency(string connectionString)
        {
            // SqlDependency.Start and Stop are static and work per connection string, not per
            // instance.
            SqlDependency.Start(connectionString);
        }

        public void StopDependency(string connectionString)
        {
            SqlDependency.Stop(connectionString);
        }

        public void AddCommandDependency(IDbCommand command)
        {
            // Throws InvalidCastException for a command that is not a SqlCommand, and
            // NullReferenceException after Dispose. A SqlDependency notifies only once.
            _sqlDependency.AddCommandDependency((SqlCommand)command);
        }

        public void Dispose()
        {
            if (_sqlDependency != null)
            {
                // A new delegate unsubscribes correctly because delegates compare equal by target
                // and method.
                _sqlDependency.OnChange -= new OnChangeEventHandler(_sqlDependency_OnChange);
                _sqlDependency = null;
            }
        }
    }
}
