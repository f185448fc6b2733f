using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Contains the encryption details for a given interface element of 
  /// either the start port or the end port of an connection. The encryption
  /// details describe the protection of the connection with a security attribute.
  /// </summary>
  [Serializable]
  public class EncryptionDetailCollection: InterfaceElementDetailCollection<EncryptionDetail>
  {
    #region Constructor


    /// <summary>
    /// The base constructor has already set the owner and the port references before this runs.
    /// </summary>
    internal EncryptionDetailCollection(AssemblyConnection owner)
      : base(owner)
    {
      InitializeByConstructor();
    }
    #endregion

    #region Where
    /// <summary>
    /// This method will add a new list item <see cref="EncryptionDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a temporary Storage-Entity2.<see cref="EncryptionDetail"/>.</para>
    /// <para>Catch check errors and raise exceptions or show as a message.</para>
    /// <para>Create a new Entity2.<see cref="EncryptionDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="EncryptionDetail"/>.</para>
    /// </remarks>
    /// <param name="cryptClass">Define parameter cryptClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the encryption detail belongs.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>Added instance to the category.</returns>
    public bool CheckAddNewEncryptionDetail(string cryptClass, InterfaceElementPart associatedInterfaceElement, params EntityMessageContainer[] messages)
    {
      return CheckAddNewEncryptionDetail(cryptClass, associatedInterfaceElement, ErrorHandlingEnum.DoSilent, messages);
    }


    public bool CheckAddNewEncryptionDetail(string cryptClass, InterfaceElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      try
      {
        // The detail built here is a temporary entity used only for the check; the finally block
        // ends temporary creation even when the check throws.
        EntityBase.StartTempEntityCreation();

        EncryptionDetail tempEncryptionDetail = new EncryptionDetail(cryptClass, associatedInterfaceElement);

        // CheckAdd runs the base validation: element found, part of a port of this connection, and
        // not already used.
        valid = CheckAdd(tempEncryptionDetail, errorHandling, messages);
      }
      finally
      {
        EntityBase.StopTempEntityCreation();
      }
      return valid;
    }


    /// <summary>
    /// This method will add a new list item <see cref="EncryptionDetail"/>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Create a persistent new Entity2.<see cref="EncryptionDetail"/>.</para>
    /// <para>Store created Entity2.<see cref="EncryptionDetail"/>.</para>
    /// </remarks>
    /// <param name="cryptClass">Define parameter cryptClass which is used to create new List-Entity2 T.</param>
    /// <param name="associatedInterfaceElement">Specify the interface element to which the encryption detail belongs.</param>
    /// <returns>Added instance to the category.</returns>
    public EncryptionDetail AddNewEncryptionDetail(string cryptClass, InterfaceElementPart associatedInterfaceElement)
    {
      EncryptionDetail newEncryptionDetail = new EncryptionDetail(cryptClass, associatedInterfaceElement);
      // Add goes through the same validation, so with the default error handling an invalid detail
      // raises instead of being added.
      Add(newEncryptionDetail);
      return newEncryptionDetail;
    }
    #endregion

    #region DeepCopy

    /// <summary>
    /// Initializes the created deep copy <see cref="EntityBase.DeepCopy(ICopyProtocol)"/> of this entity.
    /// </summary>
    /// <param name="source">Specifies the entity whose properties are inserted into the clone.</param>
    /// <param name="copyKind">Specifies the kind of the copy operation.</param>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all deep-copied objects.</param>
    protected EncryptionDetailCollection(EncryptionDetailCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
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
      // Returning the copy already recorded keeps one clone per source when the same collection is
      // reached twice.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      #endregion

      EncryptionDetailCollection copy = new EncryptionDetailCollection(this, CopyKind.DeepCopy, copyProtocol);
      // The base copy constructor copies the port references; this call initializes the ORMapper
      // links of the new copy.
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion

    private void InitializeByConstructor()
    {
      // The exact type check keeps a derived class from running this initialization twice.
      if (this.GetType() == typeof(EncryptionDetailCollection))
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
      // Passing a null protocol is valid only for shallow copies, because the base copy uses it
      // for deep copies alone.
      EncryptionDetailCollection copy = new EncryptionDetailCollection(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion


  }
}
