using System;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	/// <summary>
	/// Cache for reading CustomAttributes.
	/// </summary>
	public static class CustomAttributeCache
	{
		/// <summary>
		/// Cache with a specific generic CustomAttribute.
		/// </summary>
		/// <param name="provider">An ICustomAttributeProvider</param>
		/// <returns>An array with specific CustomAttributes.</returns>
		public static T[] Get<T>(ICustomAttributeProvider provider) where T : Attribute
		{
			// The dictionary is not synchronized, so concurrent calls can corrupt it.
			Dictionary<Type, object[]> dict;

			if (!CachedAttributes.TryGetValue(provider, out dict))
			{
				dict = new Dictionary<Type, object[]>();
				CachedAttributes.Add(provider, dict);
			}

			Type type = typeof(T);
			object[] attributes;
			if (!dict.TryGetValue(type, out attributes))
			{
				// Inherited attributes are not included because inherit is false.
				attributes = provider.GetCustomAttributes(type, false);
				dict.Add(type, attributes);
			}

			// GetCustomAttributes with a type argument returns an array of that type, so this cast
			// holds.
			return (T[])attributes;
		}

		/// <summary>
		/// Clears the cached custom attributes.
		/// </summary>
		public static void Clear()
		{
			CachedAttributes.Clear();
		}

		private static readonly Dictionary<ICustomAttributeProvider, Dictionary<Type, object[]>> CachedAttributes =
					new Dictionary<ICustomAttributeProvider, Dictionary<Type, object[]>>();
	}
}
