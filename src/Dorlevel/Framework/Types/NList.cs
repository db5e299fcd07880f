/*
 * Wraps an inner List<T> and raises CollectionModified after Add, Insert, RemoveAt, Remove and
 * Clear change its contents. The generic and non-generic IList members share the same inner list,
 * and the object-typed overloads cast to T before doing the same work. Handlers run synchronously
 * on the calling thread after the change, so an exception from a handler leaves the list already
 * changed. Index setters replace items without raising the event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Types
{
	[ComVisible(false)]
	public class NList<T> : IList<T>, ICollection<T>, IEnumerable<T>, IList, ICollection, IEnumerable where T : new()
	{
		[Serializable]
		public delegate void CollectionModifiedHandler(T item, ModificationType mType);

		public enum ModificationType
		{
			Added,
			Inserted,
			Removed,
			Cleared
		}

		/// <summary>
		/// Derived classes that write to fList directly bypass the CollectionModified
		/// notifications.
		/// </summary>
		protected List<T> fList = new List<T>();

		private CollectionModifiedHandler _events;

		public virtual int IndexOf(T item)
		{
			return fList.IndexOf(item);
		}

		public virtual void Insert(int index, T item)
		{
			fList.Insert(index, item);
			if (_events.Assigned())
			{
				_events(item, ModificationType.Inserted);
			}
		}

		public virtual void RemoveAt(int index)
		{
			// The item is read before removal so the handler can be told which one left; an
			// out-of-range index throws here, before anything changes.
			T val = fList[index];
			fList.RemoveAt(index);
			if (_events.Assigned())
			{
				_events(val, ModificationType.Removed);
			}
		}

		public virtual T this[int index]
		{
			get
			{
				return fList[index];
			}
			set
			{
				// Replacing an item raises no event.
				fList[index] = value;
			}
		}

		public virtual void Add(T item)
		{
			fList.Add(item);
			if (_events.Assigned())
			{
				_events(item, ModificationType.Added);
			}
		}

		public virtual void Clear()
		{
			fList.Clear();
			if (_events.Assigned())
			{
				// Clear reports no specific item, so handlers receive default(T) and must rely on
				// the modification type.
				_events(default(T), ModificationType.Cleared);
			}
		}

		public virtual bool Contains(T item)
		{
			return fList.Contains(item);
		}

		public virtual void CopyTo(T[] array, int arrayIndex)
		{
			fList.CopyTo(array, arrayIndex);
		}

		[Browsable(false)]
		public virtual int Count => fList.Count;

		[Browsable(false)]
		public virtual bool IsReadOnly => false;

		public virtual bool Remove(T item)
		{
			if (!fList.Remove(item))
			{
				// When the item isn't found, no event is raised and the method returns false.
				return false;
			}
			if (_events.Assigned())
			{
				_events(item, ModificationType.Removed);
			}
			return true;
		}

		public virtual IEnumerator<T> GetEnumerator()
		{
			return fList.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return fList.GetEnumerator();
		}

		public virtual int Add(object value)
		{
			// The cast throws InvalidCastException for a value that isn't a T, before the list is
			// touched.
			fList.Add((T)value);
			if (_events.Assigned())
			{
				_events((T)value, ModificationType.Added);
			}
			// Returns the new item's index, which is the last slot because Add appends.
			return fList.Count - 1;
		}

		public virtual bool Contains(object value)
		{
			return fList.Contains((T)value);
		}

		public virtual int IndexOf(object value)
		{
			return fList.IndexOf((T)value);
		}

		public virtual void Insert(int index, object value)
		{
			fList.Insert(index, (T)value);
			if (_events.Assigned())
			{
				_events((T)value, ModificationType.Inserted);
			}
		}

		[Browsable(false)]
		public virtual bool IsFixedSize => false;

		public virtual void Remove(object value)
		{
			// Delegates to the generic Remove so the Removed event fires only once; the bool
			// result is dropped.
			Remove((T)value);
		}

		object IList.this[int index]
		{
			get
			{
				return ((IList)fList)[index];
			}
			// Writes through the non-generic view of the inner list and raises no event.
			set
			{
				((IList)fList)[index] = value;
			}
		}

		public virtual void CopyTo(Array array, int index)
		{
			((ICollection)fList).CopyTo(array, index);
		}

		[Browsable(false)]
		public virtual bool IsSynchronized => ((ICollection)fList).IsSynchronized;

		[Browsable(false)]
		public virtual object SyncRoot => ((ICollection)fList).SyncRoot;

		public event CollectionModifiedHandler CollectionModified
		{
			add
			{
				// Lock-free subscribe: the new handler is combined against a snapshot, and the
				// loop retries if another thread swapped _events in between, so no concurrent
				// subscription is lost.
				CollectionModifiedHandler value2;
				CollectionModifiedHandler value3 = _events;
				do
				{
					value2 = value3;
					CollectionModifiedHandler value4 = (CollectionModifiedHandler)Delegate.Combine(value2, value);
					value3 = System.Threading.Interlocked.CompareExchange(ref _events, value4, value2);
				}
				while (value3 != value2);
			}
			remove
			{
				// Unsubscribe uses the same compare-and-retry loop as add.
				CollectionModifiedHandler value2;
				CollectionModifiedHandler value3 = _events;
				do
				{
					value2 = value3;
					CollectionModifiedHandler value4 = (CollectionModifiedHandler)Delegate.Remove(value2, value);
					value3 = System.Threading.Interlocked.CompareExchange(ref _events, value4, value2);
				}
				while (value3 != value2);
			}
		}
	}
}
