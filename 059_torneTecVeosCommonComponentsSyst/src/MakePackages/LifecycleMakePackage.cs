using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages
{
    /// <summary>
    /// Defines an implementation of the <see cref="ILifecycleMakePackage" /> interface.
    /// </summary>
    internal class LifeCycleMakePackage : MakePackage, ILifecycleMakePackage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LifeCycleMakePackage" /> class.
        /// </summary>
        /// <param name="targetPlatform">The <see cref="ITargetPlatform" /> for which the packages is wanted.</param>
        public LifeCycleMakePackage(ITargetPlatform targetPlatform)
            : base(targetPlatform)
        {
            // The initialization and termination sets are created here and only have a private
            // setter, so callers fill them but never replace them.
            this.InitializationFunctions = new FunctionSet();
            this.TerminateFunction = new FunctionSet();

            IDictionary<StartupPhase, IFunctionSet> startupFunctions = new Dictionary<StartupPhase, IFunctionSet>();
            // Every StartupPhase value gets its own empty set up front, so indexing
            // StartupFunctions by any phase never misses a key.
            foreach (var phase in Enum.GetValues(typeof (StartupPhase)))
            {
                startupFunctions.Add((StartupPhase) phase, new FunctionSet());
            }

            // The wrapper ignores Add, Remove, Clear and indexer writes, so the phase keys stay
            // fixed while each phase's set can still be filled.
            this.StartupFunctions = new ReadonlyDictionary<StartupPhase, IFunctionSet>(startupFunctions);
        }

        /// <summary>
        /// Gets the functions to initialize the application.
        /// </summary>
        public IFunctionSet InitializationFunctions { get; private set; }

        /// <summary>
        /// Gets the functions available per startup phase.
        /// </summary>
        public IDictionary<StartupPhase, IFunctionSet> StartupFunctions { get; private set; }

        /// <summary>
        /// Gets the set of functions to be called in the termination phase of the application.
        /// </summary>
        public IFunctionSet TerminateFunction { get; private set; }

        /// <summary>
        /// By default this returns the set union of all function sets, so a name used in two sets
        /// appears only once. With intersect true it keeps only names present in every set.
        /// </summary>
        private IEnumerable<string> GetFunctionNames(bool intersect = false)
        {
            var union =
                intersect
                ? new Func<IEnumerable<string>, IEnumerable<string>, IEnumerable<string>>(
                    (enumeration1, enumeration2) => enumeration1.Intersect(enumeration2))
                : new Func<IEnumerable<string>, IEnumerable<string>, IEnumerable<string>>(
                    (enumeration1, enumeration2) => enumeration1.Union(enumeration2));

            // Both operations are deferred LINQ queries, so the result reflects the sets at the
            // time it is enumerated.
            var resultList = union(this.InitializationFunctions, this.TerminateFunction);
            foreach (IFunctionSet functionsPerPhase in this.StartupFunctions.Values)
            {
                resultList = union(resultList, functionsPerPhase);
            }

            return resultList;
        }

        /// <summary>
        /// Gets a value indicating whether the current <see cref="IMakePackage" /> has valid contents and ready for build.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Because Union already removes repeats, a name listed in both
                // InitializationFunctions and TerminateFunction does not count as a duplicate
                // here.
                var allNames = this.GetFunctionNames().ToArray();

                if (allNames.Any())
                {
                    // LongLength and LongCount compare the raw name count with the distinct name
                    // count. For example, 3 names with 2 distinct would be flagged.
                    var containsDuplicates = allNames.LongLength > allNames.Distinct().LongCount();

                    var containsInvalidCIdentifier = !allNames.All(CheckStringForCIdentifier);

                    return !containsDuplicates && !containsInvalidCIdentifier;
                }

                // A package with no functions at all counts as valid.
                return true;
            }
        }

        /// <summary>
        /// A dictionary interface without features to modify the dictionary.
        /// </summary>
        /// <remarks>
        /// Use this type combined with the <see cref="ReadOnlyCollection{T}" /> type.
        /// </remarks>
        /// <seealso cref="IDictionary{TKey, TValue}" />
        internal class ReadonlyDictionary<TKey, TValue> : IDictionary<TKey, TValue>
        {
            private readonly IDictionary<TKey, TValue> backingDictionary;

            /// <summary>
            /// Initializes a new instance of the <see cref="ReadonlyDictionary{TKey,TValue}" /> class.
            /// </summary>
            /// <param name="initialValues">The initial values.</param>
            /// <exception cref="ArgumentNullException"><param name="initialValues" /> is null.</exception>
            public ReadonlyDictionary(IDictionary<TKey, TValue> initialValues)
            {
                if (initialValues == null)
                {
                    throw new ArgumentNullException("initialValues");
                }

                this.backingDictionary = initialValues;
            }

            /// <summary>Returns an enumerator that iterates through the collection.</summary>
            /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate through the collection.</returns>
            public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
            {
                return this.backingDictionary.GetEnumerator();
            }

            /// <summary>Returns an enumerator that iterates through a collection.</summary>
            /// <returns>An <see cref="T:System.Collections.IEnumerator" /> object that can be used to iterate through the collection.</returns>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            /// <summary>
            /// Writes are ignored silently instead of throwing, so callers see no error when they
            /// try to add to this dictionary.
            /// </summary>
            public void Add(KeyValuePair<TKey, TValue> item)
            {
            }

            public void Clear()
            {
            }

            public bool Contains(KeyValuePair<TKey, TValue> item)
            {
                return this.backingDictionary.Contains(item);
            }

            public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
            {
                this.backingDictionary.CopyTo(array, arrayIndex);
            }

            public bool Remove(KeyValuePair<TKey, TValue> item)
            {
                return false;
            }

            public int Count
            {
                get { return this.backingDictionary.Count; }
            }

            public bool IsReadOnly
            {
                get { return true; }
            }

            public bool ContainsKey(TKey key)
            {
                return this.backingDictionary.ContainsKey(key);
            }

            public void Add(TKey key, TValue value)
            {
            }

            public bool Remove(TKey key)
            {
                return false;
            }

            public bool TryGetValue(TKey key, out TValue value)
            {
                return this.backingDictionary.TryGetValue(key, out value);
            }

            /// <summary>
            /// Reads pass through to the backing dictionary, so a missing key throws as it would
            /// there. The setter discards the value.
            /// </summary>
            public TValue this[TKey key]
            {
                get { return this.backingDictionary[key]; }
                set { }
            }

            public ICollection<TKey> Keys
            {
                get { return this.backingDictionary.Keys; }
            }

            public ICollection<TValue> Values
            {
                get { return this.backingDictionary.Values; }
            }
        }
    }
}
