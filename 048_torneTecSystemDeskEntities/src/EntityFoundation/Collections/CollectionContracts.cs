using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>A list that its owner can empty.</summary>
    public interface IClearableList
    {
        void ClearList();
    }

    /// <summary>A list-valued field of a union list: reads the list of one element.</summary>
    public interface IUnionElementList
    {
        IEnumerable GetList(IBaseElement item);
    }

    /// <summary>An element-valued field of a union list: reads the element of one element.</summary>
    public interface IUnionElementScalar
    {
        IBaseElement GetValue(IBaseElement item);

        string FieldName { get; }
    }

    /// <summary>A read-only view of entities of one type.</summary>
    public interface IReadOnlyEntityCollection<T> : IReadOnlyBaseEntityCollection, IEnumerable<T>
    {
    }

    /// <summary>A union list of named entities.</summary>
    public interface INamedUnionEntityList<T> : IUnionEntityList<T>
        where T : INamedEntity
    {
        string GenerateValidNameWithPrefix(string prefix);

        bool ContainsKey(string key);

        T this[string index] { get; }
    }

    /// <summary>A list of object references to identifiable elements.</summary>
    public interface IObjectReferenceList : IObjectReferenceListBase<IIdentifiable, ObjectReference>
    {
    }

    /// <summary>A list of object references to named entities.</summary>
    public interface INamedObjectReferenceList : IObjectReferenceListBase<INamedEntity, NamedObjectReference>
    {
    }

    /// <summary>A list of object references of one reference type.</summary>
    public partial interface IObjectReferenceList<T> : IEntityList<T>
        where T : ObjectReference
    {
    }

    /// <summary>A read-only list of object references of one reference type.</summary>
    public interface IReadOnlyObjectReferenceList<T> : IReadOnlyEntityList<T>
        where T : ObjectReference
    {
    }
}
