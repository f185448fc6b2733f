using System;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.Evdevik.Data
{
    /// <summary>
    /// Reads and writes one value of type T per entity.
    /// </summary>
    public interface IDataAccessor<T>
    {
        T GetValue(IObjectBase entity);

        IResult SetValue(IObjectBase entity, T value);

        /// <summary>Tells per entity whether <see cref="SetValue"/> may change the value.</summary>
        IFunction<IObjectBase, IBoolResult> SettableFunction { get; }

        object AdditionalInformation(string name);

        bool SetAdditionalInformation(string name, object value);
    }

    /// <summary>
    /// A named relation between entities: a forest of parents and children.
    /// </summary>
    public interface IRelationAccessor : IForest<IObjectBase>
    {
        IResult Add(IObjectBase child, IObjectBase parent);

        IResult Remove(IObjectBase child, IObjectBase parent);
    }

    /// <summary>
    /// Maps a value to another, e.g. a name to the names it stands for.
    /// </summary>
    public interface IDataMapper<TIn, TOut>
    {
        TOut GetValue(TIn value);
    }

    /// <summary>
    /// Creates new entities.
    /// </summary>
    public interface IGenerator<T>
    {
        T Generate(params object[] args);

        T Generate(IEnumerable<object> args);

        IEnumerable<T> GenerateMultiple(int numOfElements, params object[] args);

        IBoolResult CanGenerateMultiple(int numOfElements, params object[] args);
    }

    /// <summary>
    /// In-memory data accessor: one value per entity, a settable flag per entity and named
    /// additional information.
    /// </summary>
    public class DataAccessor<T> : IDataAccessor<T>, IStoredValues
    {
        private readonly Dictionary<IObjectBase, T> values = new Dictionary<IObjectBase, T>();
        private readonly HashSet<IObjectBase> readOnly = new HashSet<IObjectBase>();
        private readonly Dictionary<string, object> additionalInformation = new Dictionary<string, object>();

        public DataAccessor(string name)
        {
            Name = name;
            SettableFunction = new SettableFunctionImpl(this);
        }

        public string Name { get; }

        public IFunction<IObjectBase, IBoolResult> SettableFunction { get; }

        public T GetValue(IObjectBase entity)
        {
            T value;
            return entity != null && values.TryGetValue(entity, out value) ? value : default(T);
        }

        public IResult SetValue(IObjectBase entity, T value)
        {
            if (entity == null || readOnly.Contains(entity))
            {
                return Result.Error;
            }

            values[entity] = value;
            return Result.Success;
        }

        /// <summary>Marks the value of an entity as (not) settable.</summary>
        public void SetSettable(IObjectBase entity, bool isSettable)
        {
            if (isSettable)
            {
                readOnly.Remove(entity);
            }
            else
            {
                readOnly.Add(entity);
            }
        }

        public object AdditionalInformation(string name)
        {
            object value;
            return additionalInformation.TryGetValue(name, out value) ? value : null;
        }

        public bool SetAdditionalInformation(string name, object value)
        {
            additionalInformation[name] = value;
            return true;
        }

        public override string ToString()
        {
            return "DataAccessor(" + Name + ")";
        }

        Type IStoredValues.ValueType => typeof(T);

        bool IStoredValues.TryGetValue(IObjectBase entity, out object value)
        {
            T typed;
            bool found = values.TryGetValue(entity, out typed);
            value = typed;
            return found;
        }

        IResult IStoredValues.SetValue(IObjectBase entity, object value)
        {
            return SetValue(entity, (T)value);
        }

        private class SettableFunctionImpl : IFunction<IObjectBase, IBoolResult>
        {
            private readonly DataAccessor<T> owner;

            public SettableFunctionImpl(DataAccessor<T> owner)
            {
                this.owner = owner;
            }

            public IBoolResult Apply(IObjectBase entity)
            {
                return entity != null && !owner.readOnly.Contains(entity) ? BoolResult.True : BoolResult.False;
            }
        }
    }

    /// <summary>
    /// Untyped view of a data accessor's stored values, used by the serializer.
    /// </summary>
    internal interface IStoredValues
    {
        Type ValueType { get; }

        bool TryGetValue(IObjectBase entity, out object value);

        IResult SetValue(IObjectBase entity, object value);
    }

    /// <summary>
    /// Data mapper over a function.
    /// </summary>
    public class DataMapper<TIn, TOut> : IDataMapper<TIn, TOut>
    {
        private readonly Func<TIn, TOut> map;

        public DataMapper(Func<TIn, TOut> map)
        {
            this.map = map;
        }

        public TOut GetValue(TIn value)
        {
            return map(value);
        }
    }
}
