/*
 * Wraps delegates as function objects and builds a read-only property derived from another one.
 * SimpleFunction calls its functor on every Apply. ConcatPropertyFunction puts a converter after
 * the inner property's getter, so each read goes through the inner property first. It also
 * re-raises the inner property's Changed event as its own, so listeners of the derived property
 * hear about every inner change.
 */
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructures.Function
{
    /// <summary>
    /// A function object over a functor.
    /// </summary>
    public class SimpleFunction<A, R> : IFunction<A, R>
    {
        /// <summary>
        /// Every Apply call goes to this delegate. It is not checked for null, so a null functor
        /// fails only when Apply runs.
        /// </summary>
        private readonly Functor<A, R> functor;

        public SimpleFunction(Functor<A, R> functor)
        {
            this.functor = functor;
        }

        public R Apply(A a)
        {
            return functor(a);
        }
    }

    /// <summary>
    /// A read-only property whose value is a conversion of another property's value:
    /// value(t) = converter(property(t)). Changes of the inner property are passed on.
    /// </summary>
    public class ConcatPropertyFunction<T, B, C> : IProperty<T, C>
    {
        private readonly Functor<B, C> converter;
        private readonly IProperty<T, B> property;

        private ConcatPropertyFunction(Functor<B, C> converter, IProperty<T, B> property)
        {
            this.converter = converter;
            this.property = property;
            // The getter is evaluated at each Apply: it reads the inner property and then
            // converts. No converted value is cached, so a read never returns a stale result.
            GetterFunction = new SimpleFunction<T, C>(t => converter(property.GetterFunction.Apply(t)));
            // The arguments carry no old or new values. They only report that something changed,
            // so listeners have to read GetterFunction again.
            property.Changed += (sender, e) => Changed?.Invoke(this, new Property.SimplePropertyChangedEventArgs<T, C>());
        }

        public event VoidFunctor<IProperty<T, C>, PropertyChangedEventArgs<T, C>> Changed;

        public IFunction<T, C> GetterFunction { get; }

        /// <summary>
        /// A null setter marks the property as not writable. Both string functions are null as
        /// well.
        /// </summary>
        public IFunction<Pair<T, C>, bool> SetterFunction => null;

        public IFunction<T, string> StringGetterFunction => null;

        public IFunction<Pair<T, string>, bool> StringSetterFunction => null;

        /// <summary>
        /// The constructor is private, so this factory is the only way to build an instance.
        /// </summary>
        public static IProperty<T, C> Create(Functor<B, C> converter, IProperty<T, B> property)
        {
            return new ConcatPropertyFunction<T, B, C>(converter, property);
        }
    }
}
