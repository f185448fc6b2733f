/*
 * Two building blocks for data accessors. The first is a shared null object: it reads default(T),
 * refuses every write and reports nothing as settable. The second is a decorator that forwards
 * each member to an inner accessor, and derived classes may override single calls. The decorator
 * never holds null, because assigning null installs the null object, so forwarding needs no null
 * checks.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.Evdevik.Data.Helpers.DataAccessor
{
    /// <summary>
    /// A data accessor without values: reads give default(T), writes fail, nothing is settable.
    /// </summary>
    public sealed class NoOpDataAccessor<T> : IDataAccessor<T>
    {
        /// <summary>
        /// There is one shared instance per T, and the private constructor keeps others from being
        /// made.
        /// </summary>
        public static readonly NoOpDataAccessor<T> Instance = new NoOpDataAccessor<T>();

        private NoOpDataAccessor()
        {
            // Built once and returned by every read of SettableFunction.
            SettableFunction = new NeverSettable();
        }

        public IFunction<IObjectBase, IBoolResult> SettableFunction { get; }

        public T GetValue(IObjectBase entity)
        {
            return default(T);
        }

        public IResult SetValue(IObjectBase entity, T value)
        {
            // Returns the shared Error result, which carries no message information.
            return Result.Error;
        }

        public object AdditionalInformation(string name)
        {
            return null;
        }

        public bool SetAdditionalInformation(string name, object value)
        {
            // Nothing is stored, which the false result reports.
            return false;
        }

        private sealed class NeverSettable : IFunction<IObjectBase, IBoolResult>
        {
            public IBoolResult Apply(IObjectBase a)
            {
                // The question is answered successfully with no: Succeeded is true and IsTrue is
                // false. It is not a failed call.
                return BoolResult.False;
            }
        }
    }

    /// <summary>
    /// Redirects every call to the decorated data accessor; derived classes change single calls.
    /// </summary>
    public class DecoratorDataAccessor<T> : IDataAccessor<T>
    {
        private IDataAccessor<T> decorated;

        public DecoratorDataAccessor(IDataAccessor<T> decorated)
        {
            // Goes through the setter, so a null argument also becomes the null object.
            Decorated = decorated;
        }

        /// <summary>The redirection target; null stands for the no-op accessor.</summary>
        protected IDataAccessor<T> Decorated
        {
            get { return decorated; }
            set { decorated = value ?? NoOpDataAccessor<T>.Instance; }
        }

        public virtual IFunction<IObjectBase, IBoolResult> SettableFunction => decorated.SettableFunction;

        public virtual T GetValue(IObjectBase entity)
        {
            return decorated.GetValue(entity);
        }

        public virtual IResult SetValue(IObjectBase entity, T value)
        {
            return decorated.SetValue(entity, value);
        }

        public virtual object AdditionalInformation(string name)
        {
            return decorated.AdditionalInformation(name);
        }

        public virtual bool SetAdditionalInformation(string name, object value)
        {
            return decorated.SetAdditionalInformation(name, value);
        }

        public override string ToString()
        {
            // Prints the inner accessor, so a chain of decorators prints like its innermost
            // accessor.
            return decorated.ToString();
        }
    }
}
