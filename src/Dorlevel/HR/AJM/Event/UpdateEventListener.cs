/*
 * Before NHibernate updates an entity that implements IHaveStamp and has not set NoAutoStamp, this
 * sets its update date to the current local time and its updater to a fixed name. Both values go
 * on the entity and into the event state that is written. Other entities, including those with
 * only IOnlyHaveInsertStamp, pass through unchanged.
 */
namespace Dorlevel.HR.AJM.Event
{
    using System;
    using Framework.Entity;
    using Framework.Persister.Hibernate.Listeners;
    using NHibernate.Event;

    public class UpdateEventListener : NEventListener, IPreUpdateEventListener
    {
        public bool OnPreUpdate(PreUpdateEvent @event)
        {
            var entity = @event.Entity;

            if (entity is IHaveStamp)
            {
                var stampedEntity = entity as IHaveStamp;

                if (!stampedEntity.NoAutoStamp)
                {
                    stampedEntity.UpdateDate = DateTime.Now;
                    stampedEntity.UpdatedBy = "AJM";
                    UpdateValue("UpdateDate", @event.State, @event.Persister, stampedEntity.UpdateDate);
                    UpdateValue("UpdatedBy", @event.State, @event.Persister, stampedEntity.UpdatedBy);
                }
            }

            // Returning false never vetoes the update.
            return false;
        }

        public System.Threading.Tasks.Task<bool> OnPreUpdateAsync(PreUpdateEvent @event, System.Threading.CancellationToken cancellationToken)
        {
            // Runs synchronously and ignores the cancellation token.
            return System.Threading.Tasks.Task.FromResult(OnPreUpdate(@event));
        }
    }
}
