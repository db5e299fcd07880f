/*
 * Before an update of an IHaveStamp entity whose NoAutoStamp is false, sets UpdateDate to the
 * local time and sets UpdatedBy. Each value is written to the entity and, through UpdateValue, to
 * the event's State, which NHibernate uses to build the UPDATE.
 */
using System;
using NHibernate.Event;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	/// <summary>
	/// Interface event listener for pre-update events. 
	/// Implementors return true if the event should be vetoed.
	/// </summary>	
	public class StampPreUpdateEventListener : NEventListener, IPreUpdateEventListener
	{
		public Boolean OnPreUpdate(PreUpdateEvent @event)
		{
			var entity = @event.Entity;

			if (entity is IHaveStamp)
			{
				var stamp = entity as IHaveStamp;
				if (!stamp.NoAutoStamp)
				{
					stamp.UpdateDate = System.DateTime.Now; 
					stamp.UpdatedBy = "DORLEVEL";
					UpdateValue("UpdateDate", @event.State, @event.Persister, stamp.UpdateDate);
					UpdateValue("UpdatedBy", @event.State, @event.Persister, stamp.UpdatedBy);
				}
			}
			// Always false, so the update is never vetoed.
			return false;
		}

		public System.Threading.Tasks.Task<Boolean> OnPreUpdateAsync(PreUpdateEvent @event, System.Threading.CancellationToken cancellationToken)
		{
			return System.Threading.Tasks.Task.FromResult(OnPreUpdate(@event));
		}
	}
}
