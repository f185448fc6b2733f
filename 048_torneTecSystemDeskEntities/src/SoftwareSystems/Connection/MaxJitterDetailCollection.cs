using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Contains the max. jitter details for a given interface element of 
  /// either the start port or the end port of an connection. 
  /// The max. jitter details describe the maximum allowed jitter in milliseconds for all end-to-end connections that contain 
  /// the assembly connection.
  /// </summary>
  [Serializable]
  public class MaxJitterDetailCollection: InterfaceElementDetailCollection<MaxJitterDetail>
  {
    #region Constructor


    /// <summary>
    /// The base constructor has already set the owner and the port references before this runs.
    /// </summary>
    internal MaxJitterDetailCollection(AssemblyConnection owner)
      : base(owner)
    {
      InitializeByConstructor();
    }
    #endregion

    #region Where
    /// <summary>
    /// This method will add a new list item <see cref="MaxJitterDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a temporary Storage-Entity2.<see cref="MaxJitterDetail"/>.</para>
    /// <para>Catch check errors and raise exceptions or show as a message.</para>
    /// <para>Create a new Entity2.<see cref="MaxJitterDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="MaxJitterDetail"/>.</para>
    /// </remarks>
    /// <param name="maxJitter">Define parameter maxJitter which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the max. jitter detail belongs.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>Added instance to the category.</returns>
    public bool CheckAddNewMaxJitterDetail(float maxJitter, DataElementPart associatedInterfaceElement, params EntityMessageContainer[] messages)
    {
      return CheckAddNewMaxJitterDetail(maxJitter, associatedInterfaceElement, ErrorHandlingEnum.DoSilent, messages);
    }


    public bool CheckAddNewMaxJitterDetail(float maxJitter, DataElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      // A negative jitter fails at once, before any temporary entity is created; zero is accepted.
      if(maxJitter < 0)
      {
        return DoErrorHandlingSetter("MaxJitterGui", SoftwareSystemsResources.MaxJitterMustNotBeLessZeroErrorProvider, null, errorHandling, messages);
      }
      
      try
      {
        EntityBase.StartTempEntityCreation();

        // The cast requires the element to be a data interface element; any other kind throws an
        // InvalidCastException rather than failing the check.
        MaxJitterDetail tempMaxJitterDetail = new MaxJitterDetail(maxJitter, (DataInterfaceElementPart) associatedInterfaceElement);

        // CheckAdd then applies the base rules for the element: found, on one of the ports, and
        // used only once.
        valid = CheckAdd(tempMaxJitterDetail, errorHandling, messages);
      }
      finally
      {
        EntityBase.StopTempEntityCreation();
      }
      return valid;
    }


    /// <summary>
    /// This method will add a new list item <see cref="MaxJitterDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a persistent new Entity2.<see cref="MaxJitterDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="MaxJitterDetail"/>.</para>
    /// </remarks>
    /// <param name="maxJitter">Define parameter maxJitter which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the max. jitter detail belongs.</param>
    /// <returns>Added instance to the category.</returns>
    public MaxJitterDetail AddNewMaxJitterDetail(float maxJitter, DataElementPart associatedInterfaceElement)
    {
      // This path has no negative value check; only the base add validation runs.
      MaxJitterDetail newMaxJitterDetail = new MaxJitterDetail(maxJitter, (DataInterfaceElementPart) associatedInterfaceElement);
      Add(newMaxJitterDetail);
      return newMaxJitterDetail;
    }
    #endregion

    #region DeepCopy

    /// <summary>
    /// Initializes the created deep copy <see cref="EntityBase.DeepCopy(ICopyProtocol)"/> of this entity.
    /// </summary>
    /// <param name="source">Specifies the entity whose properties are inserted into the clone.</param>
    /// <param name="copyKind">Specifies the kind of the copy operation.</param>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all deep-copied objects.</param>
    protected MaxJitterDetailCollection(MaxJitterDetailCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          break;
        case CopyKind.ShallowCopy:
          break;
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    /// <summary>Creates a copy, whereby all links are copied as well.</summary>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all already deep copied objects. </param>
    /// <returns>Returns a (deep) clone of this instance.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      #region Avoid multiple copies of the same entity
      // The protocol returns the existing clone so a collection reached twice is copied only once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      #endregion

      MaxJitterDetailCollection copy = new MaxJitterDetailCollection(this, CopyKind.DeepCopy, copyProtocol);
      // The copy constructor has copied the port references; this call initializes the ORMapper
      // links of the copy.
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion

    private void InitializeByConstructor()
    {
      // Only the exact type runs this, so subclasses do not initialize the subsetted roles twice.
      if (this.GetType() == typeof(MaxJitterDetailCollection))
      {
        this.InitializeSubsettedRolls();
      }
    }

    #region ShallowCopy

    /// <summary>
    /// Shallow-copies this entity.
    /// </summary>
    /// <returns>Returns the shallow-copied object.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy needs no protocol, so null is passed.
      MaxJitterDetailCollection copy = new MaxJitterDetailCollection(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion


  }
}
