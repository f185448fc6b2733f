using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  /// <summary>
  /// Internal behaviour of a software component (precisely, the behaviour provided by the software component).
  /// The software code for this behaviour has to be programmed e.g. in the runnables.
  /// </summary>
  public partial class InternalBehaviourEntity
  {
    #region " Public Sub-Collection types "
    /// <summary>
    /// A collection of instances of type <cref type="ExclusiveAreaEntity"/>.
    /// </summary>
    [SerializableAttribute]
    public class ExclusiveAreaList : ExclusiveAreaCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ExclusiveAreaList"/> class.
      /// </summary>
      /// <param name="namespaceContext">namespaceContext</param>
      public ExclusiveAreaList(InternalBehaviourEntity namespaceContext) : base(namespaceContext) { }

      /// <summary>
      /// Initializes a shallow or deep copy of the given source ExclusiveAreaCollection.
      /// </summary>
      /// <param name="source">The copy source.</param>
      /// <param name="copyKind">Specifies what kind of copy shall performed.</param>
      /// <param name="copyProtocol">The copy protocol.</param>
      protected ExclusiveAreaList(ExclusiveAreaList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
        // The base has already copied by this point; this check only rejects kinds other than deep
        // or shallow.
        if (copyKind != CopyKind.DeepCopy && copyKind != CopyKind.ShallowCopy)
        {
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
      }

      /// <summary>
      /// Returns a copy instance of the entity that is independent but equal (exepting the identifiers) from the source object.
      /// The Entity itself has to care for the creation of the proper copy (some internal fields have to be initialized by external data, kind of copy construction).
      /// </summary>
      /// <param name="copyProtocol">The copy protocol.</param>
      /// <returns>Returns the deep copy <see langword="object"/>.</returns>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // A list that was already copied is reused, so it gets only one copy.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        ExclusiveAreaList result = new ExclusiveAreaList(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
      }

      /// <summary>
      /// Initializes internal fields not needed to be remembered persistently.
      /// </summary>
      void InitializeByConstructor()
      {
        if (this.GetType() == typeof(ExclusiveAreaList))
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Returns a copy of the entity that is updated by the content of the given entity
      /// after a user decision to transfer the content of the entities from one workflow
      /// to an entity in another one.
      /// </summary>
      /// <returns>The shallow copy of this instance.</returns>
      public override object ShallowCopy()
      {
        ExclusiveAreaList clone = new ExclusiveAreaList(this, CopyKind.ShallowCopy, null);
        // The shallow clone runs OR-mapper setup, unlike the owning entity, which uses
        // InitializeShallowCopy.
        clone.InitializeByORMapper();
        return clone;
      }
    }
    #endregion

    #region " Public Sub-Collection types "
    /// <summary>
    /// A collection of instances of type <cref type="ImplementationEntity"/>.
    /// </summary>
    [SerializableAttribute]
    public class ImplementationList : ImplementationCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ImplementationList"/> class.
      /// </summary>
      /// <param name="namespaceContext">namespaceContext</param>
      public ImplementationList(InternalBehaviourEntity namespaceContext) : base(namespaceContext) { }

      /// <summary>
      /// Initializes a shallow or deep copy of the given source ImplementationCollection.
      /// </summary>
      /// <param name="source">The copy source.</param>
      /// <param name="copyKind">Specifies what kind of copy shall performed.</param>
      /// <param name="copyProtocol">The copy protocol.</param>
      protected ImplementationList(ImplementationList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
        // The base has already copied by this point; this check only rejects kinds other than deep
        // or shallow.
        if (copyKind != CopyKind.DeepCopy && copyKind != CopyKind.ShallowCopy)
        {
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
      }

      /// <summary>
      /// Returns a copy instance of the entity that is independent but equal (exepting the identifiers) from the source object.
      /// The Entity itself has to care for the creation of the proper copy (some internal fields have to be initialized by external data, kind of copy construction).
      /// </summary>
      /// <param name="copyProtocol">The copy protocol.</param>
      /// <returns>Returns the deep copy <see langword="object"/>.</returns>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // A list that was already copied is reused, so it gets only one copy.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        ImplementationList result = new ImplementationList(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
      }

      /// <summary>
      /// Initializes internal fields not needed to be remembered persistently.
      /// </summary>
      void InitializeByConstructor()
      {
        if (this.GetType() == typeof(ImplementationList))
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Returns a copy of the entity that is updated by the content of the given entity
      /// after a user decision to transfer the content of the entities from one workflow
      /// to an entity in another one.
      /// </summary>
      /// <returns>The shallow copy of this instance.</returns>
      public override object ShallowCopy()
      {
        ImplementationList clone = new ImplementationList(this, CopyKind.ShallowCopy, null);
        clone.InitializeByORMapper();
        return clone;
      }
    }
    #endregion

    #region " Public Sub-Collection types "
    /// <summary>
    /// A collection of instances of type <cref type="InterRunnableVariableEntity"/>.
    /// </summary>
    [SerializableAttribute]
    public class InterRunnableVariableList : InterRunnableVariableCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="InterRunnableVariableList"/> class.
      /// </summary>
      /// <param name="namespaceContext">namespaceContext</param>
      public InterRunnableVariableList(InternalBehaviourEntity namespaceContext) : base(namespaceContext) { }

      /// <summary>
      /// Initializes a shallow or deep copy of the given source InterRunnableVariableCollection.
      /// </summary>
      /// <param name="source">The copy source.</param>
      /// <param name="copyKind">Specifies what kind of copy shall performed.</param>
      /// <param name="copyProtocol">The copy protocol.</param>
      protected InterRunnableVariableList(InterRunnableVariableList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
        // The base has already copied by this point; this check only rejects kinds other than deep
        // or shallow.
        if (copyKind != CopyKind.DeepCopy && copyKind != CopyKind.ShallowCopy)
        {
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
      }

      /// <summary>
      /// Returns a copy instance of the entity that is independent but equal (exepting the identifiers) from the source object.
      /// The Entity itself has to care for the creation of the proper copy (some internal fields have to be initialized by external data, kind of copy construction).
      /// </summary>
      /// <param name="copyProtocol">The copy protocol.</param>
      /// <returns>Returns the deep copy <see langword="object"/>.</returns>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // A list that was already copied is reused, so it gets only one copy.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        InterRunnableVariableList result = new InterRunnableVariableList(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
      }

      /// <summary>
      /// Initializes internal fields not needed to be remembered persistently.
      /// </summary>
      void InitializeByConstructor()
      {
        if (this.GetType() == typeof(InterRunnableVariableList))
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Returns a copy of the entity that is updated by the content of the given entity
      /// after a user decision to transfer the content of the entities from one workflow
      /// to an entity in another one.
      /// </summary>
      /// <returns>The shallow copy of this instance.</returns>
      public override object ShallowCopy()
      {
        InterRunnableVariableList clone = new InterRunnableVariableList(this, CopyKind.ShallowCopy, null);
        clone.InitializeByORMapper();
        return clone;
      }
    }
    #endregion

    #region " Public Sub-Collection types "
    /// <summary>
    /// A collection of instances of type <cref type="Runnable"/>.
    /// </summary>
    [SerializableAttribute]
    public class RunnableList : RunnableCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="RunnableList"/> class.
      /// </summary>
      /// <param name="namespaceContext">namespaceContext</param>
      public RunnableList(InternalBehaviourEntity namespaceContext) : base(namespaceContext) { }

      /// <summary>
      /// Initializes a shallow or deep copy of the given source RunnableCollection.
      /// </summary>
      /// <param name="source">The copy source.</param>
      /// <param name="copyKind">Specifies what kind of copy shall performed.</param>
      /// <param name="copyProtocol">The copy protocol.</param>
      protected RunnableList(RunnableList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
        // The base has already copied by this point; this check only rejects kinds other than deep
        // or shallow.
        if (copyKind != CopyKind.DeepCopy && copyKind != CopyKind.ShallowCopy)
        {
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
      }

      /// <summary>
      /// Returns a copy instance of the entity that is independent but equal (exepting the identifiers) from the source object.
      /// The Entity itself has to care for the creation of the proper copy (some internal fields have to be initialized by external data, kind of copy construction).
      /// </summary>
      /// <param name="copyProtocol">The copy protocol.</param>
      /// <returns>Returns the deep copy <see langword="object"/>.</returns>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // A list that was already copied is reused, so it gets only one copy.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        RunnableList result = new RunnableList(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
      }

      /// <summary>
      /// Initializes internal fields not needed to be remembered persistently.
      /// </summary>
      void InitializeByConstructor()
      {
        if (this.GetType() == typeof(RunnableList))
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Returns a copy of the entity that is updated by the content of the given entity
      /// after a user decision to transfer the content of the entities from one workflow
      /// to an entity in another one.
      /// </summary>
      /// <returns>The shallow copy of this instance.</returns>
      public override object ShallowCopy()
      {
        RunnableList clone = new RunnableList(this, CopyKind.ShallowCopy, null);
        clone.InitializeByORMapper();
        return clone;
      }
    }
    #endregion

    #region " Public Checks "

    /// <summary>
    /// Checks if the DefaultImplementation can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetDefaultImplementation(params EntityMessageContainer[] messages)
    {
      return CheckGetDefaultImplementation(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetDefaultImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In TryCatch mode the old error for this property is removed first, so the Gui shows only
      // the result of the current check.
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(DefaultImplementationPropertyName);
      }

      // Reading this property never fails; the check exists only to clear stale Gui errors.
      return true;
    }

    /// <summary>
    /// Checks if the ExclusiveAreas can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetExclusiveAreas(params EntityMessageContainer[] messages)
    {
      return CheckGetExclusiveAreas(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetExclusiveAreas(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(ExclusiveAreasPropertyName);
      }

      // Collection reads depend on OwnedMembers being readable, because the lists are registered
      // there.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the IdeProjectConfigData can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetIdeProjectConfigData(params EntityMessageContainer[] messages)
    {
      return CheckGetIdeProjectConfigData(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
      }

      // Always true; a null configuration counts as readable.
      return true;
    }

    /// <summary>
    /// Checks if the Implementations can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetImplementations(params EntityMessageContainer[] messages)
    {
      return CheckGetImplementations(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetImplementations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(ImplementationsPropertyName);
      }

      // Readable only when OwnedMembers is readable.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the InterRunnableVariables can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetInterRunnableVariables(params EntityMessageContainer[] messages)
    {
      return CheckGetInterRunnableVariables(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetInterRunnableVariables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(InterRunnableVariablesPropertyName);
      }

      // Readable only when OwnedMembers is readable.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the PackageGroupReference can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
    {
      return CheckGetPackageGroupReference(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }

      // Always true; reading the reference has no precondition.
      return true;
    }

    /// <summary>
    /// Checks if the PerInstanceMemorySections can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetPerInstanceMemorySections(params EntityMessageContainer[] messages)
    {
      return CheckGetPerInstanceMemorySections(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetPerInstanceMemorySections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(PerInstanceMemorySectionsPropertyName);
      }

      // Readable only when OwnedMembers is readable.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the PortArgumentLists can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetPortArgumentLists(params EntityMessageContainer[] messages)
    {
      return CheckGetPortArgumentLists(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetPortArgumentLists(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(PortArgumentListsPropertyName);
      }

      // Always true, although these lists are registered in OwnedEntities rather than
      // OwnedMembers.
      return true;
    }

    /// <summary>
    /// Checks if the RteEvents can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetRteEvents(params EntityMessageContainer[] messages)
    {
      return CheckGetRteEvents(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetRteEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(RteEventsPropertyName);
      }

      // Readable only when OwnedMembers is readable.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the Runnables can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetRunnables(params EntityMessageContainer[] messages)
    {
      return CheckGetRunnables(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetRunnables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(RunnablesPropertyName);
      }

      // Readable only when OwnedMembers is readable.
      bool result = CheckGetOwnedMembers(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the SoftwareComponentOwner can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetSoftwareComponentOwner(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentOwner(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetSoftwareComponentOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(SoftwareComponentOwnerPropertyName);
      }

      // Namespace must be readable and must hold the right type; the type test is skipped when the
      // first check fails.
      bool result = CheckGetNamespace(errorHandling, messages);
      result = result && InternalCheckGetSoftwareComponentOwner(errorHandling, messages);
      return result;
    }

    internal bool CheckGetSupportsMultipleInstantiation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(SupportsMultipleInstantiationPropertyName);
      }

      // Always true; the flag has no read precondition.
      return true;
    }

    /// <summary>
    /// Checks if the SupportsMultipleInstantiation can be read.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be read, otherwise <c>false</c>.</returns>
    public bool CheckGetSupportsMultipleInstantiation(params EntityMessageContainer[] messages)
    {
      return CheckGetSupportsMultipleInstantiation(ErrorHandlingEnum.ReturnMessages, messages);
    }

    /// <summary>
    /// Checks if the DefaultImplementation can be written.
    /// </summary>
    /// <param name="value">The new value.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be written, otherwise <c>false</c>.</returns>
    public bool CheckSetDefaultImplementation(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetDefaultImplementation(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetDefaultImplementation(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(DefaultImplementationPropertyName);
      }

      // Writing depends only on whether the entity is writeable; the value itself is not checked.
      bool result = CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the IdeProjectConfigData can be written.
    /// </summary>
    /// <param name="value">The new value.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be written, otherwise <c>false</c>.</returns>
    public bool CheckSetIdeProjectConfigData(IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return CheckSetIdeProjectConfigData(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
      }

      // Only writeability is checked; null is accepted and means "use the default implementation's
      // configuration".
      bool result = CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the PackageGroupReference can be written.
    /// </summary>
    /// <param name="value">The new value.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be written, otherwise <c>false</c>.</returns>
    public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetPackageGroupReference(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }

      // Only writeability is checked; the value is not checked against a group type.
      bool result = CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the SoftwareComponentOwner can be written.
    /// </summary>
    /// <param name="value">The new value.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be written, otherwise <c>false</c>.</returns>
    public bool CheckSetSoftwareComponentOwner(AtomicSoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return CheckSetSoftwareComponentOwner(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetSoftwareComponentOwner(AtomicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(SoftwareComponentOwnerPropertyName);
      }

      // Both writeability and the Namespace setter's own rules must hold, because the owner is
      // stored as the Namespace.
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckSetNamespace(value, errorHandling, messages);
      return result;
    }

    internal bool CheckSetSupportsMultipleInstantiation(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.TryCatch)
      {
        PropertyErrorMessages.Remove(SupportsMultipleInstantiationPropertyName);
      }

      // Only writeability is checked; equal values pass and are then ignored by the setter.
      bool result = CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if the SupportsMultipleInstantiation can be written.
    /// </summary>
    /// <param name="value">The new value.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the check fails.</param>
    /// <returns><c>true</c> if the property can be written, otherwise <c>false</c>.</returns>
    public bool CheckSetSupportsMultipleInstantiation(bool value, params EntityMessageContainer[] messages)
    {
      return CheckSetSupportsMultipleInstantiation(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Public Getter "

    #region " Internal Behavior DefaultImplementation "
    /* GETTER */

    /// <summary>
    /// Get the DefaultImplementation. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetDefaultImplementation(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the out value is null, so throwing callers see the exception and Gui callers
      // see null.
      bool result = true;

      if (CheckGetDefaultImplementation(errorHandling, messages))
      {
        value = GetDefaultImplementation();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the DefaultImplementation. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetDefaultImplementation(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetDefaultImplementation(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior ExclusiveAreas "
    /* GETTER */

    /// <summary>
    /// Get the ExclusiveAreas. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.ExclusiveAreaList.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetExclusiveAreas(out InternalBehaviourEntity.ExclusiveAreaList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null; ExclusiveAreasGui passes that null on to the view.
      bool result = true;

      if (CheckGetExclusiveAreas(errorHandling, messages))
      {
        value = GetExclusiveAreas();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the ExclusiveAreas. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.ExclusiveAreaList.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetExclusiveAreas(out InternalBehaviourEntity.ExclusiveAreaList value, params EntityMessageContainer[] messages)
    {
      return TryGetExclusiveAreas(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior IdeProjectConfigData "
    /* GETTER */

    /// <summary>
    /// Get the IdeProjectConfigData. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IdeProjectConfig.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetIdeProjectConfigData(out IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // A true result can still come with a null value, since no configuration may be set.
      bool result = true;

      if (CheckGetIdeProjectConfigData(errorHandling, messages))
      {
        value = GetIdeProjectConfigData();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the IdeProjectConfigData. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IdeProjectConfig.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetIdeProjectConfigData(out IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior Implementations "
    /* GETTER */

    /// <summary>
    /// Get the Implementations. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.ImplementationList.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetImplementations(out InternalBehaviourEntity.ImplementationList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null; GetActualIDEConfigData reads Implementations with the
      // throwing accessor.
      bool result = true;

      if (CheckGetImplementations(errorHandling, messages))
      {
        value = GetImplementations();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the Implementations. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.ImplementationList.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetImplementations(out InternalBehaviourEntity.ImplementationList value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementations(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior InterRunnableVariables "
    /* GETTER */

    /// <summary>
    /// Get the InterRunnableVariables. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.InterRunnableVariableList.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetInterRunnableVariables(out InternalBehaviourEntity.InterRunnableVariableList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null.
      bool result = true;

      if (CheckGetInterRunnableVariables(errorHandling, messages))
      {
        value = GetInterRunnableVariables();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the InterRunnableVariables. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.InterRunnableVariableList.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetInterRunnableVariables(out InternalBehaviourEntity.InterRunnableVariableList value, params EntityMessageContainer[] messages)
    {
      return TryGetInterRunnableVariables(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior PackageGroupReference "
    /* GETTER */

    /// <summary>
    /// Get the PackageGroupReference. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This check always passes, so the value is always the stored reference.
      bool result = true;

      if (CheckGetPackageGroupReference(errorHandling, messages))
      {
        value = GetPackageGroupReference();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the PackageGroupReference. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetPackageGroupReference(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior PerInstanceMemorySections "
    /* GETTER */

    /// <summary>
    /// Get the PerInstanceMemorySections. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;PerInstanceMemory&gt;.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetPerInstanceMemorySections(out IEntityList<PerInstanceMemory> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null.
      bool result = true;

      if (CheckGetPerInstanceMemorySections(errorHandling, messages))
      {
        value = GetPerInstanceMemorySections();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the PerInstanceMemorySections. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;PerInstanceMemory&gt;.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetPerInstanceMemorySections(out IEntityList<PerInstanceMemory> value, params EntityMessageContainer[] messages)
    {
      return TryGetPerInstanceMemorySections(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior PortArgumentLists "
    /* GETTER */

    /// <summary>
    /// Get the PortArgumentLists. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;PortArgumentList&gt;.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetPortArgumentLists(out IEntityList<PortArgumentList> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This check always passes, so the stored list is always returned.
      bool result = true;

      if (CheckGetPortArgumentLists(errorHandling, messages))
      {
        value = GetPortArgumentLists();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the PortArgumentLists. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;PortArgumentList&gt;.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetPortArgumentLists(out IEntityList<PortArgumentList> value, params EntityMessageContainer[] messages)
    {
      return TryGetPortArgumentLists(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior RteEvents "
    /* GETTER */

    /// <summary>
    /// Get the RteEvents. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;RteEvent&gt;.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetRteEvents(out IEntityList<RteEvent> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null.
      bool result = true;

      if (CheckGetRteEvents(errorHandling, messages))
      {
        value = GetRteEvents();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the RteEvents. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IEntityList&lt;RteEvent&gt;.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetRteEvents(out IEntityList<RteEvent> value, params EntityMessageContainer[] messages)
    {
      return TryGetRteEvents(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior Runnables "
    /* GETTER */

    /// <summary>
    /// Get the Runnables. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.RunnableList.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetRunnables(out InternalBehaviourEntity.RunnableList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the list is null.
      bool result = true;

      if (CheckGetRunnables(errorHandling, messages))
      {
        value = GetRunnables();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the Runnables. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: InternalBehaviourEntity.RunnableList.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetRunnables(out InternalBehaviourEntity.RunnableList value, params EntityMessageContainer[] messages)
    {
      return TryGetRunnables(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior SoftwareComponentOwner "
    /* GETTER */

    /// <summary>
    /// Get the SoftwareComponentOwner. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: AtomicSoftwareComponentType.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetSoftwareComponentOwner(out AtomicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The cast in GetSoftwareComponentOwner runs only after the type check has passed.
      bool result = true;

      if (CheckGetSoftwareComponentOwner(errorHandling, messages))
      {
        value = GetSoftwareComponentOwner();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Get the SoftwareComponentOwner. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: AtomicSoftwareComponentType.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetSoftwareComponentOwner(out AtomicSoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareComponentOwner(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior SupportsMultipleInstantiation "
    /* GETTER */

    /// <summary>
    /// Get the SupportsMultipleInstantiation. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: bool.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TryGetSupportsMultipleInstantiation(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure false is returned, and it cannot be told apart from a stored false without the
      // result.
      bool result = true;

      if (CheckGetSupportsMultipleInstantiation(errorHandling, messages))
      {
        value = GetSupportsMultipleInstantiation();
      }
      else
      {
        result = false;
        // A failed read reports false as the value, not the stored flag.
        value = false;
      }

      return result;
    }

    /// <summary>
    /// Get the SupportsMultipleInstantiation. This method takes care of the dependent property getters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: bool.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property getter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TryGetSupportsMultipleInstantiation(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetSupportsMultipleInstantiation(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #endregion
    #region " Public Setter "

    #region " Internal Behavior DefaultImplementation "
    /* SETTER */

    /// <summary>
    /// Set the DefaultImplementation. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TrySetDefaultImplementation(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // When the check fails the field is left unchanged and no notification is raised.
      bool result = true;

      if (CheckSetDefaultImplementation(value, errorHandling, messages))
      {
        SetDefaultImplementation(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Set the DefaultImplementation. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TrySetDefaultImplementation(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetDefaultImplementation(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior IdeProjectConfigData "
    /* SETTER */

    /// <summary>
    /// Set the IdeProjectConfigData. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IdeProjectConfig.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TrySetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // When the check fails the field is left unchanged and no notification is raised.
      bool result = true;

      if (CheckSetIdeProjectConfigData(value, errorHandling, messages))
      {
        SetIdeProjectConfigData(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Set the IdeProjectConfigData. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: IdeProjectConfig.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TrySetIdeProjectConfigData(IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return TrySetIdeProjectConfigData(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior PackageGroupReference "
    /* SETTER */

    /// <summary>
    /// Set the PackageGroupReference. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // When the check fails the field is left unchanged and no notification is raised.
      bool result = true;

      if (CheckSetPackageGroupReference(value, errorHandling, messages))
      {
        SetPackageGroupReference(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Set the PackageGroupReference. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: ObjectReference.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetPackageGroupReference(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior SoftwareComponentOwner "
    /* SETTER */

    /// <summary>
    /// Set the SoftwareComponentOwner. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: AtomicSoftwareComponentType.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TrySetSoftwareComponentOwner(AtomicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // When the check fails the owner stays the same.
      bool result = true;

      if (CheckSetSoftwareComponentOwner(value, errorHandling, messages))
      {
        SetSoftwareComponentOwner(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Set the SoftwareComponentOwner. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: AtomicSoftwareComponentType.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TrySetSoftwareComponentOwner(AtomicSoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return TrySetSoftwareComponentOwner(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #region " Internal Behavior SupportsMultipleInstantiation "
    /* SETTER */

    /// <summary>
    /// Set the SupportsMultipleInstantiation. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: bool.</param>
    /// <param name="errorHandling">The error handling mode to use. Can be changed by the XX_Gui property method signature to return the value in case of failure.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    private bool TrySetSupportsMultipleInstantiation(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // When the check fails no undo command is recorded, because the setter is not reached.
      bool result = true;

      if (CheckSetSupportsMultipleInstantiation(value, errorHandling, messages))
      {
        SetSupportsMultipleInstantiation(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Set the SupportsMultipleInstantiation. This method takes care of the dependent property setters and if the protocol file is loaded and the property is unavailable it tries to load the content to fulfill the request.
    /// </summary>
    /// <param name="value">value of <paramref name="value" />, type: bool.</param>
    /// <param name="messages">Contains detailed messages about the reasons if the property setter fails.</param>
    /// 
    /// <returns><c>true</c> if sucessfull, otherwise <c>false</c>.</returns>
    public bool TrySetSupportsMultipleInstantiation(bool value, params EntityMessageContainer[] messages)
    {
      return TrySetSupportsMultipleInstantiation(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion

    #endregion
  }
}
