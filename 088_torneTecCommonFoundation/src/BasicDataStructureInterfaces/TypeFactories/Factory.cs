using System;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories
{
    /// <summary>
    /// Creates objects from assembly-qualified type names ("Namespace.Type, Assembly").
    /// </summary>
    public static class Factory
    {
        /// <summary>Creates the object; null when the type is not found or not a T.</summary>
        public static T CreateObjectQualified<T>(string qualifiedTypeName) where T : class
        {
            return CreateObjectQualified<T>(qualifiedTypeName, false);
        }

        /// <summary>
        /// Creates the object with the constructor taking <paramref name="args"/>. With
        /// <paramref name="throwOnError"/> a type that is not found or not a T throws; otherwise null
        /// is returned.
        /// </summary>
        public static T CreateObjectQualified<T>(string qualifiedTypeName, bool throwOnError, params object[] args) where T : class
        {
            Type type = Type.GetType(qualifiedTypeName, throwOnError);
            if (type == null)
            {
                return null;
            }

            if (!typeof(T).IsAssignableFrom(type))
            {
                if (throwOnError)
                {
                    throw new InvalidCastException(qualifiedTypeName + " is not a " + typeof(T).FullName + ".");
                }

                return null;
            }

            return (T)Activator.CreateInstance(type, args ?? new object[0]);
        }
    }
}
