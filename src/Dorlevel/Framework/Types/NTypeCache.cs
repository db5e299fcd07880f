/*
 * Resolves type names, optionally with inner type names, to Type objects through a process-wide
 * cache, and creates instances of those types. A lookup scans the bag linearly, and a miss adds a
 * new NTypeCacheInfo, whose ResultingType supplies the Type. CreateInstance resolves the type the
 * same way and then builds a small dynamic method that calls its parameterless constructor.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Types
{
	[ComVisible(false)]
	public static class NTypeCache
	{
		private delegate object TypeCacheMethodInvoker();

		/// <summary>
		/// Entries are added and never removed, so the bag grows with each distinct pair of outer
		/// and inner names.
		/// </summary>
		private static ConcurrentBag<NTypeCacheInfo> cache = new ConcurrentBag<NTypeCacheInfo>();

		private static TypeCacheMethodInvoker CreateMethod(System.Reflection.ConstructorInfo target)
		{
			// Making the target type the method's owner lets the emitted code reach members of
			// that type that aren't visible to this class.
			DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, typeof(object), new Type[0], target.DeclaringType);
			ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
			iLGenerator.DeclareLocal(target.DeclaringType);
			// newobj runs the constructor with no arguments on the stack; the local store and
			// reload only pass the new object on to ret.
			iLGenerator.Emit(OpCodes.Newobj, target);
			iLGenerator.Emit(OpCodes.Stloc_0);
			iLGenerator.Emit(OpCodes.Ldloc_0);
			iLGenerator.Emit(OpCodes.Ret);
			return (TypeCacheMethodInvoker)dynamicMethod.CreateDelegate(typeof(TypeCacheMethodInvoker));
		}

		private static NTypeCacheInfo FindFromCache(string outerType, string[] innerTypes)
		{
			// Spaces are stripped on both sides, so names that differ only in spacing match.
			string text = NTypeCacheInfo.MergeInnerTypes(innerTypes).Replace(" ", "");
			outerType = outerType.Replace(" ", "");
			foreach (NTypeCacheInfo item in cache)
			{
				if (item.BaseType.Replace(" ", "") == outerType && item.MergedInnerTypes.Replace(" ", "") == text)
				{
					return item;
				}
			}
			return null;
		}

		private static NTypeCacheInfo AddtoCache(string outerType, string[] innerTypes)
		{
			NTypeCacheInfo nTypeCacheInfo = new NTypeCacheInfo(outerType, innerTypes);
			cache.Add(nTypeCacheInfo);
			return nTypeCacheInfo;
		}

		private static Type Internal_GetFromCache(string outerType, string[] innerTypes, bool CreateIfNotFound)
		{
			NTypeCacheInfo nTypeCacheInfo = FindFromCache(outerType, innerTypes);
			// Every public overload passes true, so a miss always adds an entry and the result
			// depends only on ResultingType.
			if (nTypeCacheInfo.NotAssigned() && CreateIfNotFound)
			{
				nTypeCacheInfo = AddtoCache(outerType, innerTypes);
			}
			return nTypeCacheInfo.Assigned() ? nTypeCacheInfo.ResultingType : null;
		}

		private static object Internal_CreateInstance(Type objType, params object[] args)
		{
			Type[] types;
			// A null args array, which every public CreateInstance passes, selects the public
			// parameterless constructor.
			if (!args.Assigned())
			{
				types = Type.EmptyTypes;
			}
			else
			{
				object[] source = args;
				types = source.Select((object a) => a.GetType()).ToArray();
			}
			Type[] types2 = types;
			System.Reflection.ConstructorInfo constructor = objType.GetConstructor(types2);
			// A new dynamic method is built on each call; only the type lookup is cached.
			return CreateMethod(constructor)();
		}

		public static Type GetFromCache(string assemblyQualifiedTypeName)
		{
			return Internal_GetFromCache(assemblyQualifiedTypeName, new string[0], CreateIfNotFound: true);
		}

		public static Type GetFromCache(string assemblyQualifiedTypeName, string[] innerTypes)
		{
			return Internal_GetFromCache(assemblyQualifiedTypeName, innerTypes, CreateIfNotFound: true);
		}

		public static object CreateInstance(string assemblyQualifiedTypeName)
		{
			return Internal_CreateInstance(Internal_GetFromCache(assemblyQualifiedTypeName, new string[0], CreateIfNotFound: true), null);
		}

		public static object CreateInstance(string assemblyQualifiedTypeName, string[] innerTypes)
		{
			return Internal_CreateInstance(Internal_GetFromCache(assemblyQualifiedTypeName, innerTypes, CreateIfNotFound: true), null);
		}
	}
}
