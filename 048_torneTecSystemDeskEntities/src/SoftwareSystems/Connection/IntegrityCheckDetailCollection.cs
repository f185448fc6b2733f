using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Contains the integrity check details for a given interface element of 
  /// either the start port or the end port of an connection. The integrity 
  /// check details contains the integrity class of the connection.
  /// </summary>
  [Serializable]
  public class IntegrityCheckDetailCollection: InterfaceElementDetailCollection<IntegrityCheckDetail>
  {
    #region Constructor


    /// <summary>
    /// The base constructor has already set the owner and the port references before this runs.
    /// </summary>
    internal IntegrityCheckDetailCollection(AssemblyConnection owner)
      : base(owner)
    {
      InitializeByConstructor();
    }
    #endregion

    #region Where
    /// <summary>
    /// This method will add a new list item <see cref="IntegrityCheckDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a temporary Storage-Entity2.<see cref="IntegrityCheckDetail"/>.</para>
    /// <para>Catch check errors and raise exceptions or show as a message.</para>
    /// <para>Create a new Entity2.<see cref="IntegrityCheckDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="IntegrityCheckDetail"/>.</para>
    /// </remarks>
    /// <param name="integrityClass">Define parameter integrityClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the integrity check detail belongs.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>Added instance to the category.</returns>
    public bool CheckAddNewIntegrityCheckDetail(string integrityClass, InterfaceElementPart associatedInterfaceElement, params EntityMessageContainer[] messages)
    {
      return CheckAddNewIntegrityCheckDetail(integrityClass, associatedInterfaceElement, ErrorHandlingEnum.DoSilent, messages);
    }


    public bool CheckAddNewIntegrityCheckDetail(string integrityClass, InterfaceElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      try
      {
        // The integrity detail built here is temporary and used only for validation; finally ends
        // temporary creation even on an exception.
        EntityBase.StartTempEntityCreation();

        IntegrityCheckDetail tempIntegrityCheckDetail = new IntegrityCheckDetail(integrityClass, associatedInterfaceElement);

        // CheckAdd applies the base rules: element found, part of one of the ports, and not yet
        // carrying an integrity detail.
        valid = CheckAdd(tempIntegrityCheckDetail, errorHandling, messages);
      }
      finally
      {
        EntityBase.StopTempEntityCreation();
      }
      return valid;
    }


    /// <summary>
    /// This method will add a new list item <see cref="IntegrityCheckDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a persistent new Entity2.<see cref="IntegrityCheckDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="IntegrityCheckDetail"/>.</para>
    /// </remarks>
    /// <param name="integrityClass">Define parameter integrityClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the integrity check detail belongs.</param>
    /// <returns>Added instance to the category.</returns>
    public IntegrityCheckDetail AddNewIntegrityCheckDetail(string integrityClass, InterfaceElementPart associatedInterfaceElement)
    {
      IntegrityCheckDetail newIntegrityCheckDetail = new IntegrityCheckDetail(integrityClass, associatedInterfaceElement);
      // Add revalidates, so a duplicate element or one not on either port is rejected here as
      // well.
      Add(newIntegrityCheckDetail);
      return newIntegrityCheckDetail;
    }
    #endregion

    #region DeepCopy

    /// <summary>
    /// Initializes the created deep copy <see cref="EntityBase.DeepCopy(ICopyProtocol)"/> of this entity.
    /// </summary>
    /// <param name="source">Specifies the entity whose properties are inserted into the clone.</param>
    /// <param name="copyKind">Specifies the kind of the copy operation.</param>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all deep-copied objects.</param>
    protected IntegrityCheckDetailCollection(IntegrityCheckDetailCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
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
      // An already cloned collection is returned from the protocol so shared references keep one
      // copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      #endregion

      IntegrityCheckDetailCollection copy = new IntegrityCheckDetailCollection(this, CopyKind.DeepCopy, copyProtocol);
      // The copy constructor has copied the port references; this call initializes the ORMapper
      // links of the copy.
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion

    private void InitializeByConstructor()
    {
      // Only the exact type runs this, so subclasses do not initialize the subsetted roles twice.
      if (this.GetType() == typeof(IntegrityCheckDetailCollection))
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
      IntegrityCheckDetailCollection copy = new IntegrityCheckDetailCollection(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion


  }
}
