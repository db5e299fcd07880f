/*
 * Receives NHibernate post-insert events, but the NEntity check has an empty body, so nothing is
 * changed; the async form runs the same call synchronously.
 */
using System;
using NHibernate.Event;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	public class PostInsertEventListener : IPostInsertEventListener
	{
		public void OnPostInsert(PostInsertEvent @event)
		{
			if (@event.Entity is NEntity)
			{
			}
		}

		public System.Threading.Tasks.Task OnPostInsertAsync(PostInsertEvent @event, System.Threading.CancellationToken cancellationToken)
		{
			OnPostInsert(@event);
			return System.Threading.Tasks.Task.CompletedTask;
		}
	}
}
