using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Types
{
	[ComVisible(false)]
	public class NReadOnlyDictionary<TKey, TValue> : NReadOnlyKeyDictionary<TKey, TValue>
	{
		public NReadOnlyDictionary(IDictionary<TKey, TValue> source)
			: base(source)
		{
		}

		public override TValue this[TKey key]
		{
			get
			{
				return base[key];
			}
			// The base indexer writes through to the source; overriding it here makes the whole
			// wrapper read-only.
			set
			{
				throw new System.NotSupportedException();
			}
		}
	}
}
