using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TorneTec.Evdevik.Data;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using TorneTec.Evdevik.Data.Helpers.Generator;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    #region Classes

    /// <summary>
    /// Provides an <see cref="IGenerator&lt;T&gt;"/> that will always return an empty list.
    /// </summary>
    /// <typeparam name="T">The type parameter for the returned <see cref="IGenerator&lt;T&gt;"/>.</typeparam>
    internal static class NoOpGeneratorProvider<T>
    {
        #region Members

        /// <summary>
        /// Shared per type argument, created once by the static constructor.
        /// </summary>
        internal static readonly IGenerator<T> Instance;

        #endregion Members

        #region Constructors

        static NoOpGeneratorProvider()
        {
            // The functor ignores both arguments and always returns an empty sequence.
            Instance = new SimpleGenerator<T>(new Functor<int, IList, IEnumerable<T>>((t1, t2) => Enumerable.Empty<T>()));
        }

        #endregion Constructors
    }

    #endregion Classes
}
