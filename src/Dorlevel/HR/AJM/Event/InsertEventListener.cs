/*
 * Stamps entities just before NHibernate inserts them. Entities with either stamp interface get
 * the current local time and a fixed user name, unless they opt out through NoAutoStamp. Entities
 * with an entity id have a zero id turned into -1. Each value is written both to the entity and,
 * through UpdateValue, to the event's state array, which holds the values NHibernate writes.
 */
namespace Dorlevel.HR.AJM.Event
{
    using System;
    using Framework.Entity;
    using Framework.Persister.Hibernate.Listeners;
    using NHibernate.Event;

    public class InsertEventListener : NEventListener, IPreInsertEventListener
    {
        public bool OnPreInsert(PreInsertEvent @event)
        {
            var entity = @event.Entity;

            // The interface checks are separate ifs rather than else-ifs, so an entity
            // implementing several of these interfaces passes through each matching block.
            if (entity is IHaveStamp)
            {
                var stampedEntity = entity as IHaveStamp;

                if (!stampedEntity.NoAutoStamp)
                {
                    stampedEntity.InsertDate = DateTime.Now;
                    stampedEntity.InsertedBy = "AJM";
                    UpdateValue("InsertDate", @event.State, @event.Persister, stampedEntity.InsertDate);
                    UpdateValue("InsertedBy", @event.State, @event.Persister, stampedEntity.InsertedBy);
                }
            }
            
            if (entity is IOnlyHaveInsertStamp)
            {
                var stampedEntity = entity as IOnlyHaveInsertStamp;

                if (!stampedEntity.NoAutoStamp)
                {
                    stampedEntity.InsertDate = DateTime.Now;
                    stampedEntity.InsertedBy = "AJM";
                    UpdateValue("InsertDate", @event.State, @event.Persister, stampedEntity.InsertDate);
                    UpdateValue("InsertedBy", @event.State, @event.Persister, stampedEntity.InsertedBy);
                }
            }

            if (entity is IHaveEntityId)
            {
                var entityWithEntityId = entity as IHaveEntityId;
                // Only zero is changed: an id of 0 becomes -1, while an id of 42 stays 42.
                entityWithEntityId.EntityId = entityWithEntityId.EntityId == 0 ? -1 : entityWithEntityId.EntityId;
                UpdateValue("EntityId", @event.State, @event.Persister, entityWithEntityId.EntityId);
            }

            // Returning false lets NHibernate go on with the insert; true would veto it.
            return false;
        }

        public System.Threading.Tasks.Task<bool> OnPreInsertAsync(PreInsertEvent @event, System.Threading.CancellationToken cancellationToken)
        {
            // Runs the synchronous handler and wraps its result in a completed task; the
            // cancellation token is not consulted.
            return System.Threading.Tasks.Task.FromResult(OnPreInsert(@event));
        }
    }
}
