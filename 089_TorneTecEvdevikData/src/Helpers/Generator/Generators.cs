/*
 * Generators that hand out elements built by a delegate. SimpleGenerator sends every Generate
 * overload into GenerateMultiple. That method calls the delegate with a count and an argument list
 * and copies the result into a list. Single generation takes the first element, or default(T) when
 * none comes back. The decorator base forwards every call to the inner generator.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.Evdevik.Data.Helpers.Generator
{
    /// <summary>
    /// Generator over a functor (number of elements, arguments) -> generated elements.
    /// </summary>
    public class SimpleGenerator<T> : IGenerator<T>
    {
        private readonly Functor<int, IList, IEnumerable<T>> generate;

        public SimpleGenerator(Functor<int, IList, IEnumerable<T>> generate)
        {
            this.generate = generate;
        }

        public T Generate(params object[] args)
        {
            // Asks for exactly one element. An empty result gives default(T) instead of throwing.
            return GenerateMultiple(1, args).FirstOrDefault();
        }

        public T Generate(IEnumerable<object> args)
        {
            // A null sequence becomes an empty array. The array then binds directly to the params
            // overload.
            return Generate(args == null ? new object[0] : args.ToArray());
        }

        public IEnumerable<T> GenerateMultiple(int numOfElements, params object[] args)
        {
            // ToList runs the delegate's sequence once, at call time, so enumerating the result
            // later does not run it again. Null arguments become an empty array.
            return generate(numOfElements, args ?? new object[0]).ToList();
        }

        /// <summary>Any non-negative number of elements can be asked for.</summary>
        public IBoolResult CanGenerateMultiple(int numOfElements, params object[] args)
        {
            // The delegate is not asked. For example, 0 gives True and -1 gives False.
            return numOfElements >= 0 ? BoolResult.True : BoolResult.False;
        }
    }

    /// <summary>
    /// Redirects every call to the decorated generator.
    /// </summary>
    public abstract class DecoratorGeneratorBase<T> : IGenerator<T>
    {
        protected DecoratorGeneratorBase(IGenerator<T> decorated)
        {
            Decorated = decorated;
        }

        /// <summary>
        /// Not checked for null: a null inner generator fails on the first forwarded call.
        /// </summary>
        protected IGenerator<T> Decorated { get; set; }

        public virtual T Generate(params object[] args)
        {
            return Decorated.Generate(args);
        }

        public virtual T Generate(IEnumerable<object> args)
        {
            return Decorated.Generate(args);
        }

        public virtual IEnumerable<T> GenerateMultiple(int numOfElements, params object[] args)
        {
            return Decorated.GenerateMultiple(numOfElements, args);
        }

        public virtual IBoolResult CanGenerateMultiple(int numOfElements, params object[] args)
        {
            return Decorated.CanGenerateMultiple(numOfElements, args);
        }
    }
}
