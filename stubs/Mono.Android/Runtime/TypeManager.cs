// Stand-in for the Android runtime and its JVM: the map from Java class names to managed types.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> iPackages = new List<KeyValuePair<string, Converter<string, Type>>>();

		public static void RegisterPackages(string[] aPackages, Converter<string, Type>[] aLookups)
		{
			lock (iPackages)
			{
				for (int i = 0; i < aPackages.Length; i++)
					iPackages.Add(new KeyValuePair<string, Converter<string, Type>>(aPackages[i], aLookups[i]));
			}
		}

		/// <summary>Finds "javaName:ManagedTypeName" for the Java class in sorted mappings.</summary>
		public static string LookupTypeMapping(string[] aMappings, string aJavaType)
		{
			int index = Array.BinarySearch(aMappings, aJavaType, Comparer<string>.Create((aEntry, aName) =>
				string.CompareOrdinal(aEntry.Substring(0, aEntry.IndexOf(':')), aName)));
			return index < 0 ? null : aMappings[index].Substring(aMappings[index].IndexOf(':') + 1);
		}
	}
}
