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
	}
}
