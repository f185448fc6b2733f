using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  /// <summary>
  /// Union of <see cref="IEntityList{T}"/> that provides functionality to access
  /// elements by string index.
  /// </summary>
  /// <typeparam name="T">
  /// Type of contained objects.
  /// </typeparam>
[Serializable]
public class UnionNamedEntityList<T> : 
    torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList<T>, 

     INamedUnionEntityList<T>, IDerivedNamedEntityList<T>
    where T : torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity
{
    /// <summary>
    /// Register all specified entities. The entities to be regsitered are
    /// added to the list but must not be part of other EntityLists.
    /// </summary>
    /// <param name="enumerable">
    /// IEnumerable of entities that will be registered to the given entity list.
    /// </param>
    public void RegisterEntities(System.Collections.IEnumerable enumerable) {
    }
    /// <summary>
    /// Register an entity. The entity to be regsitered is added to the list but
    /// must not be part of other EntityLists.
    /// </summary>
    /// <param name="singleEntity">
    /// Entity which will be registered to the given entity list.
    /// </param>
    public void RegisterEntity(T singleEntity) {
    }
    /// <summary>
    /// Generate a name which is not part of the list. This method determines the
    /// number of entries in the list having the specified prefix and returns a
    /// new prefixed name with the successive integer value concatenated.
    /// </summary>
    /// <param name="prefix">
    /// Prefix used to generate the name.
    /// </param>
    /// <returns>
    /// Generated and in the list unique name.
    /// </returns>
    /// <remarks>
    /// This method is comfort method to be used by SD to create unique names
    /// based on a prefix. The integer value to be added to the prefix ensures
    /// the uniqueness of the returned value. 
    /// DataInstance for example will return DataInstance1, DataInstance2,...,
    /// DataInstance<n>
    /// </remarks>
    public string GenerateValidNameWithPrefix(string prefix)
    {
      // Starts at one more than the number of entries whose name begins with the prefix, e.g. with
      // "Port1" and "Port2" present the first candidate for "Port" is "Port3".
      int count = 1;
      // StartsWith uses culture-sensitive comparison and also counts unrelated names such as
      // "PortGroup", which only raises the starting number.
      foreach (INamedEntity element in this)
      {
        if (element.Name.StartsWith(prefix))
          count++;
      }
      // The count alone does not guarantee uniqueness, e.g. with only "Port5" the count gives
      // "Port2", but with "Port2" and "Port3" present a gap is skipped by probing upward until no
      // element has the candidate name.
      while (this.ContainsKey(prefix + count.ToString()))
        count++;
      return
          prefix +
          count.ToString();
    }

    /// <summary>
    /// Get the element located at the given index. 
    /// </summary>
    /// <param name="index">
    /// Getting the element requires exact match of the name with the given
    /// index.
    /// </param>
    /// <returns>
    /// Element having the given index as name property.
    /// </returns>
    public T this[String index] {
        // Linear search by exact, case-sensitive name; the first match wins if names are
        // duplicated.
        get {
            foreach (T element in this) {
                if (element.Name.Equals(index)) {
                    return element;
                }
            }
            // Returns default(T), which is null for reference types, when no element has the name.
            return default(T);
        }
    }

    /// <summary>
    /// Determine whether the list contains an element the name of which matches 
    /// with the given key string.
    /// </summary>
    /// <param name="key">
    /// Name used to search for an element.
    /// </param>
    /// <returns>
    /// <see langword="true"/> wheh an element having the given 
    /// name is contained in the list, <see langword="false"/> otherwise.
    /// </returns>
    public bool ContainsKey(String key) {
        // Exact ordinal comparison; an element with a null name makes Equals throw.
        foreach (INamedEntity element in this) {
            if (element.Name.Equals(key)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Determine whether the list contains an element matching the given value.
    /// </summary>
    /// <param name="value">
    /// Value used to search for an element.
    /// An element matches the value when it is the same element according to
    /// the used ==-operator.
    /// </param>
    /// <returns>
    /// <see langword="true"/> wheh an element matching the given 
    /// value is contained in the list, <see langword="false"/> otherwise.
    /// </returns>
    public bool ContainsValue(T value) {
        return this.Contains(value);
    }

    /// <summary>
    /// Determine whether the list contains an element matching the given value or
    /// with the same id.
    /// </summary>
    /// <param name="value">
    /// Value used to search for an element.
    /// An element matches the value when it is the same element according to
    /// the used ==-operator or has the same id.
    /// </param>
    /// <returns>
    /// <see langword="true"/> wheh an element matching the given 
    /// value or id is contained in the list, <see langword="false"/> otherwise.
    /// </returns>
    public bool ContainsValueOrID(T value) {
        // Identity or equality match is checked first so the id scan runs only when needed.
        if (this.ContainsValue(value))
            return true;

        foreach (T element in this) {
            // value must not be null here, since its Id is read for every element.
            if (element.Id.Equals(value.Id))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Copy constructor used for deep and shallow copies.
    /// </summary>
    protected UnionNamedEntityList(
        UnionNamedEntityList<T> source,
        CopyKind copyKind,
        ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol) {

        // The base constructor has already copied the shared state before the kind-specific step
        // runs.
        switch (copyKind) {
            case CopyKind.DeepCopy:
                InitializeForDeepCopy(source, copyProtocol);
                return;
            case CopyKind.ShallowCopy:
                InitializeForShallowCopy(source);
                return;
            default:
                // Only DeepCopy and ShallowCopy are supported; any other value fails construction.
                throw new ArgumentException(
                    String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
    }

    public UnionNamedEntityList() {
        InitializeByConstructor();
    }

    /// <summary>
    /// The protocol maps originals to copies, so an already copied list is returned instead of
    /// copied again, which stops recursion on cycles.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
        if (copyProtocol.Contains(this)) {
            return copyProtocol[this];
        }
        UnionNamedEntityList<T> copy =
            new UnionNamedEntityList<T>(this, CopyKind.DeepCopy, copyProtocol);
        // The copy is finished through the mapper initialisation, just as for objects the mapper
        // loads.
        copy.InitializeByORMapper();
        return copy;
    }

    private void Initialize() {
    }

    private void InitializeByConstructor() {
        Initialize();
        InternalInitialize();
        // Only the exact type runs subsetted-role setup here, so a derived class can do it once
        // after its own initialisation.
        if (GetType() == typeof(UnionNamedEntityList<T>)) {
            InitializeSubsettedRolls();
        }
    }

    private void InitializeForDeepCopy(UnionNamedEntityList<T> source, ICopyProtocol copyProtocol) {
    }

    private void InitializeForShallowCopy(UnionNamedEntityList<T> source) {
    }

    protected override void InitializeSubsettedRolls() {
        base.InitializeSubsettedRolls();
    }

    private void InternalInitialize() {
    }

    /// <summary>
    /// A shallow copy needs no protocol, so null is passed.
    /// </summary>
    public override object ShallowCopy() {
        UnionNamedEntityList<T> copy =
            new UnionNamedEntityList<T>(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
    }
}
}
