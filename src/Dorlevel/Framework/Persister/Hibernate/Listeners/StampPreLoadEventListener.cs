/*
 * Handles NHibernate pre-load events with an empty body, so loading is unaffected; the async form
 * calls it and returns a completed task.
 */
using System;
using NHibernate.Event;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	public class StampPreLoadEventListener : NEventListener, IPreLoadEventListener
	{
		public void OnPreLoad(PreLoadEvent @event)
		{
		}

		public System.Threading.Tasks.Task OnPreLoadAsync(PreLoadEvent @event, System.Threading.CancellationToken cancellationToken)
		{
			OnPreLoad(@event);
			return System.Threading.Tasks.Task.CompletedTask;
		}
	}
}
