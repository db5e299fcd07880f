using NHibernate.Event;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	public class StampPreLoadEventListener : NEventListener, IPreLoadEventListener
	{
		public void OnPreLoad(PreLoadEvent @event)
		{
		}
	}
}
