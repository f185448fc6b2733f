namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Class EntityPropertyChangedEventArgs is the equivalent class to PropertyChangedEventArgs.
  /// </summary>
  public class EntityPropertyChangedEventArgs : PropertyChangedEventArgs
  {
    private object oldEntity;
    private object newEntity;
    /// <summary>
    /// Always starts with the event's own name, so Equals(string) also matches that name.
    /// </summary>
    private List<string> delegationPropertyNames = new List<string>();

    /// <summary>
    /// Initializes a new instance of the <see cref="EntityPropertyChangedEventArgs"/> class.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    public EntityPropertyChangedEventArgs(string propertyName) : base(propertyName)
    {
      this.delegationPropertyNames.Add(propertyName);
    }

    internal EntityPropertyChangedEventArgs(object oldEntity, object newEntity, string propertyName) : base(propertyName)
    {
      this.oldEntity = oldEntity;
      this.newEntity = newEntity;
      this.delegationPropertyNames.Add(propertyName);
    }

    /// <summary>
    /// Gets the old entity.
    /// </summary>
    /// <value>The old entity.</value>
    internal object OldEntity
    {
      get { return this.oldEntity; }
    }

    /// <summary>
    /// Gets the new entity.
    /// </summary>
    /// <value>The new entity.</value>
    internal object NewEntity
    {
      get { return this.newEntity; }
    }

    /// <summary>
    /// Gets the delegation property names.
    /// </summary>
    /// <value>The delegation property names.</value>
    internal IEnumerable<string> DelegationPropertyNames
    {
      get { return this.delegationPropertyNames; }
    }

    /// <summary>
    /// Adds a delgation property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    public void AddDelegationPropertyName(string propertyName)
    {
      this.delegationPropertyNames.Add(propertyName);
    }

    /// <summary>
    /// Determines whether the current object is equal to the specified object.
    /// </summary>
    /// <param name="other">The specified object to check if equal.</param>
    /// <returns><c>true</c> if equal; otherwise, <c>false</c>.</returns>
    public bool Equals(string other)
    {
      // True for the event's own name or any delegation name, not only the property name. This
      // overload does not replace object.Equals or GetHashCode.
      return this.delegationPropertyNames.Contains(other);
    }
  }
}
