using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    // Accessors the generated code of each domain class registers with its DomainClassInfo: they
    // read and write one field of an element handed in as IBaseElement.

    /// <summary>Reads an element-valued field.</summary>
    public delegate T ElementScalarFieldGetter<T>(IBaseElement item);

    /// <summary>Writes an element-valued field.</summary>
    public delegate void ElementScalarFieldSetter<T>(IBaseElement item, T value);

    /// <summary>Reads a list-valued field: the entity list of the element.</summary>
    public delegate IEntityList ElementListFieldGetter<T>(IBaseElement item);

    /// <summary>Reads a field of a plain type.</summary>
    public delegate T PrimitiveScalarFieldGetter<T>(IBaseElement item);

    /// <summary>Writes a field of a plain type.</summary>
    public delegate void PrimitiveScalarFieldSetter<T>(IBaseElement item, T value);

    /// <summary>The insert, append or move that a paste performs with the element pasted.</summary>
    public delegate ElementCheckResult OperationDelegate(BaseElement element);
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    // Accessors the synchronization between library elements and the value elements made from
    // them is written with: each reads or writes one property of one side.

    /// <summary>Reads an element property of the value element.</summary>
    public delegate T ValueElementPropertyGetter<T>();

    /// <summary>Reads an element property of the value element (library side synchronization).</summary>
    public delegate T ValueElementGetter<T>();

    /// <summary>Reads an element property of the library element.</summary>
    public delegate T LibraryElementPropertyGetter<T>();

    /// <summary>Reads an element property of the part element.</summary>
    public delegate T PrimitiveEntityPropertyGetter<T>();

    /// <summary>Writes an element property of the library element.</summary>
    public delegate void LibraryElementPropertySetter<T>(T value);

    /// <summary>Makes the library element for a value element.</summary>
    public delegate void LibraryElementCreator<T>(T value);

    /// <summary>Checks that the property may be read.</summary>
    public delegate ElementCheckResult PropertyAccessChecker();

    /// <summary>Checks that the value may be set or added.</summary>
    public delegate ElementCheckResult PropertySetterChecker<T>(T value);

    /// <summary>Reads a plain property.</summary>
    public delegate T PrimitivePropertyGetter<T>();

    /// <summary>Writes a plain property.</summary>
    public delegate void PrimitivePropertySetter<T>(T value);

    /// <summary>Makes the value element for a library element and returns it.</summary>
    public delegate SynchronizableValueElement ValueElementBaseElementListItemAdderReturn<T>(T item);

    /// <summary>Adds an element to a list of the value element.</summary>
    public delegate void ValueElementBaseElementListItemAdder<T>(T item);

    /// <summary>Adds a library element for a value element to a list of the library element.</summary>
    public delegate void ValueElementListItemAdder<T>(T item);

    /// <summary>Adds a new part element for a value element and returns it.</summary>
    public delegate PartElement ValueElementListItemAdderForParts<T>(T item);

    /// <summary>Adds a part for a library type and returns it.</summary>
    public delegate PartElement LibraryElementListFieldAdder<T>(T item);

    /// <summary>Reads a list property of the value element.</summary>
    public delegate IList<T> ValueElementListFieldGetter<T>();

    /// <summary>Reads a list property of the value element (library side synchronization).</summary>
    public delegate IEnumerable<T> ValueElementValueListFieldGetter<T>();

    /// <summary>Reads a list of plain elements of the value element.</summary>
    public delegate IEnumerable<T> ValueElementBaseElementListFieldGetter<T>();

    /// <summary>Reads a list property of the library element.</summary>
    public delegate IList<T> LibraryElementListFieldGetter<T>();

    /// <summary>Reads a list of parts of the library element.</summary>
    public delegate IList<T> LibraryElementListFieldWithPartsGetter<T>();

    /// <summary>Reads a list of plain elements of the library element.</summary>
    public delegate IList<T> LibraryElementBaseElementListFieldGetter<T>();
}
