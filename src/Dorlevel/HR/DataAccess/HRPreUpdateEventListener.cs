/*
 * Refreshes the update date, updating user and company id on entities that NHibernate is about to
 * update, unless NoAutoStamp or NoAutoEntityId is set. Each value goes to both the entity and the
 * event's State, as in the insert listener.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Hibernate.Listeners;
using Dorlevel.HR.Lib;
using NHibernate.Event;
using Dorlevel.Framework.Core.Security.Account;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.DataAccess
{
    [System.Serializable]
    public class HRPreUpdateEventListener : NEventListener, IPreUpdateEventListener
    {
        public bool OnPreUpdate(PreUpdateEvent @event)
        {
            var entity = @event.Entity;

            if (entity is IHaveStamp)
            {
                IHaveStamp auditable = entity as IHaveStamp;
                if (!auditable.NoAutoStamp)
                {
                    auditable.UpdateDate = System.DateTime.Now;
                    auditable.UpdatedBy = LogonDetail.Current.UserInfo.UserName;  

                    UpdateValue("UpdateDate", @event.State, @event.Persister, auditable.UpdateDate);
                    UpdateValue("UpdatedBy", @event.State, @event.Persister, auditable.UpdatedBy);
                }
            }

            if (entity is IHaveEntityId)
            {
                IHaveEntityId hasEntity = entity as IHaveEntityId;

                if (!hasEntity.NoAutoEntityId)
                {
                    // EntityId is overwritten with the current session's company on every update.
                    hasEntity.EntityId = LogonDetail.Current.CompanyId;

                    UpdateValue("EntityId", (@event).State, (@event).Persister, hasEntity.EntityId);
                }

            }

            // False means the update is not vetoed.
            return false;
        }

        public System.Threading.Tasks.Task<bool> OnPreUpdateAsync(PreUpdateEvent @event, System.Threading.CancellationToken cancellationToken)
        {
            // Wraps the synchronous result, so async updates are stamped identically.
            return System.Threading.Tasks.Task.FromResult(OnPreUpdate(@event));
        }
    }
}
