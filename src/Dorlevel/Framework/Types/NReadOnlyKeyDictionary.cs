using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Types
{
	/// <summary>
	/// Wraps the source without copying, so changes to it show through. Keys can't be added or
	/// removed, but the base indexer still overwrites values.
	/// </summary>
	[ComVisible(false)]
	public class NReadOnlyKeyDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ICollection<KeyValuePair<TKey, TValue>>, IEnumerable<KeyValuePair<TKey, TValue>>, IEnumerable
	{
		private IDictionary<TKey, TValue> _dictionary;

		public NReadOnlyKeyDictionary(IDictionary<TKey, TValue> source)
		{
			_dictionary = source;
		}

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			foreach (KeyValuePair<TKey, TValue> item in _dictionary)
			{
				yield return item;
			}
		}

		public bool ContainsKey(TKey key)
		{
			return _dictionary.ContainsKey(key);
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			return _dictionary.TryGetValue(key, out value);
		}

		public bool Contains(KeyValuePair<TKey, TValue> item)
		{
			return _dictionary.Contains(item);
		}

		public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
		{
			_dictionary.CopyTo(array, arrayIndex);
		}

		public virtual TValue this[TKey key]
		{
			get
			{
				return _dictionary[key];
			}
			set
			{
				_dictionary[key] = value;
			}
		}

		/// <summary>
		/// Keys and Values return snapshots that don't follow later changes to the source.
		/// </summary>
		public ICollection<TKey> Keys => new ReadOnlyCollection<TKey>(new List<TKey>(_dictionary.Keys));

		public ICollection<TValue> Values => new ReadOnlyCollection<TValue>(new List<TValue>(_dictionary.Values));

		public int Count => _dictionary.Count;

		public bool IsReadOnly => true;

		/// <summary>
		/// Routes to the virtual indexer so a subclass override also applies through IDictionary.
		/// </summary>
		TValue IDictionary<TKey, TValue>.this[TKey key]
		{
			get
			{
				return this[key];
			}
			set
			{
				this[key] = value;
			}
		}

		void IDictionary<TKey, TValue>.Add(TKey key, TValue value)
		{
			throw new System.NotSupportedException();
		}

		bool IDictionary<TKey, TValue>.Remove(TKey key)
		{
			throw new System.NotSupportedException();
		}

		void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> item)
		{
			throw new System.NotSupportedException();
		}

		bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> item)
		{
			throw new System.NotSupportedException();
		}

		void ICollection<KeyValuePair<TKey, TValue>>.Clear()
		{
			throw new System.NotSupportedException();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
