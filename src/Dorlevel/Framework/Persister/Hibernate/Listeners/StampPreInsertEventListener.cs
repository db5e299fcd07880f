/*
 * Fills audit and scope fields before an insert. For each marker interface the entity implements,
 * unless its No flag is set, the value is written both to the entity and, through the inherited
 * UpdateValue, into the event's State, since NHibernate builds the INSERT from State. The checks
 * are independent, so an entity implementing both IHaveStamp and IOnlyHaveInsertStamp is stamped
 * twice, with separate Now readings.
 */
using System;
using NHibernate.Event;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	public class StampPreInsertEventListener : NEventListener, IPreInsertEventListener
	{
		public Boolean OnPreInsert(PreInsertEvent @event)
		{
			var entity = @event.Entity;
			
			if (entity is IHaveStamp)
			{
				var stamp = entity as IHaveStamp;
				if (!stamp.NoAutoStamp)
				{
					stamp.InsertDate = System.DateTime.Now;
					stamp.InsertedBy = "DORLEVEL";
					UpdateValue("InsertDate", @event.State, @event.Persister, stamp.InsertDate);
					UpdateValue("InsertedBy", @event.State, @event.Persister, stamp.InsertedBy);
				}
			}
			if (entity is IOnlyHaveInsertStamp)
			{
				var stamp = entity as IOnlyHaveInsertStamp;
				if (!stamp.NoAutoStamp)
				{
					stamp.InsertDate = System.DateTime.Now;
					stamp.InsertedBy = "DORLEVEL";
					UpdateValue("InsertDate", @event.State, @event.Persister, stamp.InsertDate);
					UpdateValue("InsertedBy", @event.State, @event.Persister, stamp.InsertedBy);
				}
			}
			if (entity is IHaveBranchId)
			{
				var stamp = entity as IHaveBranchId;
				if (!stamp.NoAutoBranchId)
				{
					stamp.BranchId = 0;
					UpdateValue("BranchId", @event.State, @event.Persister, stamp.BranchId);
				}
			}
            if (entity is IHaveEntityId)
			{
				var stamp = entity as IHaveEntityId;
				if (!stamp.NoAutoEntityId)
				{
                    stamp.EntityId = 1;
					UpdateValue("EntityId", @event.State, @event.Persister, stamp.EntityId);
				}
			}

			// Returning false lets the insert go ahead; true would veto it.
			return false;
		}

		public System.Threading.Tasks.Task<Boolean> OnPreInsertAsync(PreInsertEvent @event, System.Threading.CancellationToken cancellationToken)
		{
			return System.Threading.Tasks.Task.FromResult(OnPreInsert(@event));
		}
	}
}
