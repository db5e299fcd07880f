using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Types
{
	[ComVisible(false)]
	public sealed class NTypeCacheInfo : IEquatable<NTypeCacheInfo>
	{
		public string[] InnerTypes { get; private set; }

		public string BaseType { get; private set; }

		public string MergedInnerTypes { get; private set; }

		public Type ResultingType { get; private set; }

		private bool IsGeneric()
		{
			return !InnerTypes.IsEmpty();
		}

		/// <summary>
		/// Names must resolve through Type.GetType. An unresolved inner name throws here, while an
		/// unresolved base name on non-generic input yields a null type.
		/// </summary>
		private Type BuildType()
		{
			Type type = Type.GetType(BaseType);
			if (IsGeneric())
			{
				List<Type> list = new List<Type>();
				string[] innerTypes = InnerTypes;
				foreach (string text in innerTypes)
				{
					Type type2 = Type.GetType(text);
					if (type2.NotAssigned())
					{
						throw new Exception(string.Format("'{0}' isimli tip bilgisi bulunamadı", text));
					}
					list.Add(type2);
				}
				Type type3 = type;
				Type[] array = list.ToArray();
				return type3.MakeGenericType(array);
			}
			return type;
		}

		/// <summary>
		/// Key for equality and hashing, with spaces stripped: base "List`1" with inner ["Int32"]
		/// gives "List`1,Int32".
		/// </summary>
		private string GetFullType()
		{
			return BaseType.Replace(" ", "") + "," + MergedInnerTypes.Replace(" ", "");
		}

		/// <summary>
		/// ResultingType is built eagerly, so an unknown inner type name throws from the
		/// constructor.
		/// </summary>
		public NTypeCacheInfo(string outerType, string[] innerTypes)
		{
			BaseType = outerType;
			InnerTypes = innerTypes;
			MergedInnerTypes = MergeInnerTypes(innerTypes);
			ResultingType = BuildType();
		}

		public static string MergeInnerTypes(string[] innerTypes)
		{
			return innerTypes.Assigned() ? string.Join(",", innerTypes) : "";
		}

		public override int GetHashCode()
		{
			return GetFullType().GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return GetFullType().Equals(((NTypeCacheInfo)obj).GetFullType());
		}

		bool IEquatable<NTypeCacheInfo>.Equals(NTypeCacheInfo other)
		{
			return GetFullType().Equals(other.GetFullType());
		}
	}
}
