using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Contains the reliability details for a given interface element of 
  /// either the start port or the end port of an connection. 
  /// The reliability details describe the reliability class of the connection.
  /// </summary>
  [Serializable]
  public class ReliabilityDetailCollection: InterfaceElementDetailCollection<ReliabilityDetail>
  {
    #region Constructor


    /// <summary>
    /// The base constructor has already set the owner and the port references before this runs.
    /// </summary>
    internal ReliabilityDetailCollection(AssemblyConnection owner)
      : base(owner)
    {
      InitializeByConstructor();
    }
    #endregion

    #region Where
    /// <summary>
    /// This method will add a new list item <see cref="ReliabilityDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a temporary Storage-Entity2.<see cref="ReliabilityDetail"/>.</para>
    /// <para>Catch check errors and raise exceptions or show as a message.</para>
    /// <para>Create a new Entity2.<see cref="ReliabilityDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="ReliabilityDetail"/>.</para>
    /// </remarks>
    /// <param name="reliabilityClass">Define parameter reliabilityClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the reliability detail belongs.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>Added instance to the category.</returns>
    public bool CheckAddNewReliabilityDetail(string reliabilityClass, InterfaceElementPart associatedInterfaceElement, params EntityMessageContainer[] messages)
    {
      return CheckAddNewReliabilityDetail(reliabilityClass, associatedInterfaceElement, ErrorHandlingEnum.DoSilent, messages);
    }


    public bool CheckAddNewReliabilityDetail(string reliabilityClass, InterfaceElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      try
      {
        // The reliability detail built here is temporary and exists only for the check; finally
        // always ends temporary creation.
        EntityBase.StartTempEntityCreation();

        ReliabilityDetail tempReliabilityDetail = new ReliabilityDetail(reliabilityClass, associatedInterfaceElement);

        // CheckAdd applies the base rules: element found, part of one of the ports, and only one
        // detail per element.
        valid = CheckAdd(tempReliabilityDetail, errorHandling, messages);
      }
      finally
      {
        EntityBase.StopTempEntityCreation();
      }
      return valid;
    }


    /// <summary>
    /// This method will add a new list item <see cref="ReliabilityDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a persistent new Entity2.<see cref="ReliabilityDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="ReliabilityDetail"/>.</para>
    /// </remarks>
    /// <param name="reliabilityClass">Define parameter reliabilityClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the reliability detail belongs.</param>
    /// <returns>Added instance to the category.</returns>
    public ReliabilityDetail AddNewReliabilityDetail(string reliabilityClass, InterfaceElementPart associatedInterfaceElement)
    {
      ReliabilityDetail newReliabilityDetail = new ReliabilityDetail(reliabilityClass, associatedInterfaceElement);
      // Add validates again, so an element already holding a reliability detail is rejected with
      // the default error handling.
      Add(newReliabilityDetail);
      return newReliabilityDetail;
    }
    #endregion

    #region DeepCopy

    /// <summary>
    /// Initializes the created deep copy <see cref="EntityBase.DeepCopy(ICopyProtocol)"/> of this entity.
    /// </summary>
    /// <param name="source">Specifies the entity whose properties are inserted into the clone.</param>
    /// <param name="copyKind">Specifies the kind of the copy operation.</param>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all deep-copied objects.</param>
    protected ReliabilityDetailCollection(ReliabilityDetailCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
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
      // The protocol returns the existing clone so a collection reached by several paths is copied
      // only once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      #endregion

      ReliabilityDetailCollection copy = new ReliabilityDetailCollection(this, CopyKind.DeepCopy, copyProtocol);
      // The copy constructor has copied the port references; this call initializes the ORMapper
      // links of the copy.
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion

    private void InitializeByConstructor()
    {
      // Only the exact type runs this, so subclasses do not initialize the subsetted roles twice.
      if (this.GetType() == typeof(ReliabilityDetailCollection))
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
      // A null protocol is passed because a shallow copy never needs one.
      ReliabilityDetailCollection copy = new ReliabilityDetailCollection(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion


  }
}
