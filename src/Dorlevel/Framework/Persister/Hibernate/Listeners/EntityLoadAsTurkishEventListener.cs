/*
 * Passes string and char values loaded from the database through
 * TurkishConvertor.ConvertToTurkish. Identifier values are not part of the event's State array, so
 * OnPreLoad first rewrites them on the entity by reflection in SetEntityKeyValue: either the
 * single identifier property or, for a composite key, each component property. It then replaces
 * each String or Char element of State in place, leaving other types and nulls untouched because
 * the type checks fail for them. The async variant does the same work synchronously.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using NHibernate.Event;
using NHibernate.Type;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	/// <summary>
	///  Convert all string and char value after getting from the Database on SELECT operations
	/// </summary>
	public class EntityLoadAsTurkishEventListener : IPreLoadEventListener
	{
		public void OnPreLoad(PreLoadEvent @event)
		{
			if (@event.State.Assigned())
			{
				//Fix key property values
				if (@event.Entity is NEntity && @event.Persister.Assigned())
				{
                    //composite key != identity key
					if (@event.Persister.IdentifierPropertyName.Assigned())
						SetEntityKeyValue(@event, @event.Persister.IdentifierPropertyName);
                    else if( @event.Persister.IdentifierType.Assigned() && ((ComponentType)@event.Persister.IdentifierType).PropertyNames.Assigned() )
                    {
                        foreach (String _IdentifierPropertyName in ((ComponentType)@event.Persister.IdentifierType).PropertyNames)
                        {
                            SetEntityKeyValue(@event, _IdentifierPropertyName);
                        }
                    }
				}

				//Convert db values
				for (Int32 i = 0; i < ((Object[])@event.State).Length; i++)
				{
					Object value = ((Object[])@event.State)[i];
					if (value is String)
					{
						((Object[])@event.State)[i] = TurkishConvertor.ConvertToTurkish((String)value);
					}
					else if (value is Char)
					{
						((Object[])@event.State)[i] = TurkishConvertor.ConvertToTurkish((Char)value);
					}
				}
			}
		}

        private void SetEntityKeyValue(PreLoadEvent @event, String _IdentifierPropertyName)
        {
            Type type = @event.Entity.GetType();
            System.Reflection.PropertyInfo prop = type.GetProperty(_IdentifierPropertyName);
            // Type.GetProperty returns null for a missing or non-public property; such names and
            // read-only properties are skipped without error.
            if (prop != null && prop.CanWrite)
            {
                Object value = prop.GetValue(@event.Entity, null);
                if (value is String)
                {
                    String tvalue = TurkishConvertor.ConvertToTurkish((String)value);
                    prop.SetValue(@event.Entity, tvalue, null);
                }
                else if (value is Char)
                {
                    Char tvalue = TurkishConvertor.ConvertToTurkish((Char)value);
                    prop.SetValue(@event.Entity, tvalue, null);
                }
            }
        }

		public System.Threading.Tasks.Task OnPreLoadAsync(PreLoadEvent @event, System.Threading.CancellationToken cancellationToken)
		{
			OnPreLoad(@event);
			return System.Threading.Tasks.Task.CompletedTask;
		}
	}
}
