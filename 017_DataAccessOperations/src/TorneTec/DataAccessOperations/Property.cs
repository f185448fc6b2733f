/*
 * Routes custom-property operations on an Access through delegates that another component
 * registers in Setter, so this class itself only validates arguments and forwards calls. Each of
 * the four delegate slots can be filled once, and a second registration throws
 * InvalidOperationException. The public operations check their arguments for null first, then
 * throw NotSupportedException if their delegate is still unset, and otherwise return the
 * delegate's result unchanged. GetCustomPropertyNames builds on GetCustomProperties rather than on
 * a delegate of its own.
 */
namespace TorneTec.DataAccessOperations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using torneTec.Common.Foundation.BasicDataStructureInterfaces;
    using torneTec.Common.Foundation.FundamentalTypes;
    using TorneTec.Evdevik.Data;

    public static class Property
    {
        public static class Setter
        {
            /// <summary>
            /// Supplies the name/type pairs for an Access. It is read by GetCustomProperties and,
            /// through that method, by GetCustomPropertyNames.
            /// </summary>
            internal static Func<Access, IEnumerable<Pair<string, Type>>> getCustomProperties;

            internal static Func<Access, string, Type, IResult> createCustomProperty;

            internal static Func<Access, string, IResult> deleteCustomProperty;

            /// <summary>
            /// Supplies the properties that apply to a given object within an Access. It is read
            /// only by GetRelevantProperties.
            /// </summary>
            internal static Func<Access, IObjectBase, IEnumerable<IProperty<IObjectBase, object>>> getRelevantProperties;

            public static void SetGetCustomPropertiesFunctor(Func<Access, IEnumerable<Pair<string, Type>>> f)
            {
                // Registration is allowed once. Passing null while the slot is empty keeps it
                // empty, so a later call can still register a delegate.
                if (getCustomProperties != null)
                {
                    throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                }

                getCustomProperties = f;
            }

            /// <summary>
            /// Follows the same set-once rule. This delegate receives the already validated name
            /// and type from the three-argument CreateCustomProperty.
            /// </summary>
            public static void SetCreateCustomPropertyFunctor(Func<Access, string, Type, IResult> f)
            {
                if (createCustomProperty != null)
                {
                    throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                }

                createCustomProperty = f;
            }

            public static void SetDeleteCustomPropertyFunctor(Func<Access, string, IResult> f)
            {
                if (deleteCustomProperty != null)
                {
                    throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                }

                deleteCustomProperty = f;
            }

            public static void SetGetRelevantPropertiesFunctor(Func<Access, IObjectBase, IEnumerable<IProperty<IObjectBase, object>>> f)
            {
                if (getRelevantProperties != null)
                {
                    throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                }

                getRelevantProperties = f;
            }
        }

        /// <summary>
        /// Untyped overload that requests the property with type object.
        /// </summary>
        public static IResult CreateCustomProperty(Access access, string name)
        {
            return CreateCustomProperty(access, name, typeof(object));
        }

        /// <summary>
        /// Generic overload. CreateCustomProperty&lt;int&gt;(access, "Weight") forwards typeof(int)
        /// to the three-argument version.
        /// </summary>
        public static IResult CreateCustomProperty<T>(Access access, string name)
        {
            return CreateCustomProperty(access, name, typeof(T));
        }

        public static IResult CreateCustomProperty(Access access, string name, Type type)
        {
            // Arguments are checked before the delegate. A null name therefore throws
            // ArgumentNullException even when no delegate is registered.
            if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            else if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            else if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            else if (Setter.createCustomProperty == null)
            {
                throw new NotSupportedException(Exceptions.OperationFunctorNotSet);
            }
            else
            {
                return Setter.createCustomProperty(access, name, type);
            }
        }

        /// <summary>
        /// Uses the same check order as creation. No existence check happens here, so any handling
        /// of an unknown name belongs to the registered delegate.
        /// </summary>
        public static IResult DeleteCustomProperty(Access access, string name)
        {
            if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            else if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            else if (Setter.deleteCustomProperty == null)
            {
                throw new NotSupportedException(Exceptions.OperationFunctorNotSet);
            }
            else
            {
                return Setter.deleteCustomProperty(access, name);
            }
        }

        /// <summary>
        /// Retrieves the list of custom properties available in the given access.
        /// </summary>
        /// <param name="access">The access for which the custom properties are being retrieved.</param>
        /// <returns>The list of custom properties available in the given access. Each element is a pair of the property name and the data type.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="access"/> is null.</exception>
        /// <exception cref="System.NotSupportedException">The functor set by <see cref="Setter.SetGetCustomPropertiesFunctor"/> has not been specified.</exception>
        public static IEnumerable<Pair<string, Type>> GetCustomProperties(Access access)
        {
            if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            else if (Setter.getCustomProperties == null)
            {
                throw new NotSupportedException(Exceptions.OperationFunctorNotSet);
            }
            else
            {
                return Setter.getCustomProperties(access);
            }
        }

        public static IEnumerable<string> GetCustomPropertyNames(Access access)
        {
            // The projection is deferred, but GetCustomProperties runs when this query is built. A
            // null access or a missing delegate therefore throws at this call rather than during
            // enumeration.
            return from p in GetCustomProperties(access) select p.First;
        }

        public static IEnumerable<IProperty<IObjectBase, object>> GetRelevantProperties(Access access, IObjectBase oB)
        {
            // Only access is checked. oB goes to the delegate as given, including null.
            if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            else if (Setter.getRelevantProperties == null)
            {
                throw new NotSupportedException(Exceptions.OperationFunctorNotSet);
            }
            else
            {
                // The delegate's sequence is returned directly, with no filtering or copying here.
                return Setter.getRelevantProperties(access, oB);
            }
        }
    }
}
