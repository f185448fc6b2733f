using torneTec.Common.MessageHandler;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
   /// <summary>
   /// Object representing a module in the ECU configuration.
   /// </summary>
   [System.Serializable()]
   [NotificationDelegation("EcuConfiguration", "Owner")]
   public partial class ModuleConfiguration : Namespace, IDefinitionReference, IContainsIcons, IBrowsableEntity
   {
      #region Private Fields

      private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
      private const string DefinitionReferencePropertyName = "DefinitionReferenceGui";
      private const string ContainerPropertyName = "ContainerGui";
      private const string CommonInformationPropertyName = "CommonInformationGui";
      private const string EcuConfigurationPropertyName = "EcuConfigurationGui";

      private System.Guid packageGroupReferenceId;
      private bool isSupportedBySystemDesk;
      private Pathname definitionReference;
      private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> container;
      private CommonPublishedInformation commonInformation;
      private System.Guid commonInformationId;
      private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));

      #endregion

      #region Public Constructors

      /// <summary>
      /// Constructor
      /// </summary>
      public ModuleConfiguration() : this(false)
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="isSupportedBySystemDesk">Determines if the entity is supported by SystemDesk</param> 
      public ModuleConfiguration(bool isSupportedBySystemDesk)
      {
         InitializeByConstructor();
         // The flag is set after InitializeByConstructor, so the persisting step there runs before
         // isSupportedBySystemDesk holds the passed value.
         this.isSupportedBySystemDesk = isSupportedBySystemDesk;
      }
      #endregion

      #region Public Operations

      /// <summary>
      /// Remove the reference to a package group from the package group reference properties
      /// </summary>
      /// <param name="group">package group which is removed</param> 
      public void RemovePackageGroupReference(PackageGroup group)
      {
         // The target is cleared only when this reference points at the given group; other
         // references are left as they are.
         if (!PackageGroupReference.IsEmpty && packageGroupReference.EqualsTarget(group))
         {
            // The reference object is kept and only its target is cleared, so it stays registered
            // as an owned entity.
            PackageGroupReference.Update(null);
         }

         // The lock state is announced even when nothing changed; it does not mark the entity
         // dirty.
         this.NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// Specifies the default icon name together with the corresponding image.
      /// </summary>
      public static readonly System.Collections.Generic.KeyValuePair<string, Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, Image>("Entities.EcuConfigurations.ModuleConfigurationDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ModuleConfigurationDefault);

      /// <summary>
      /// Specifies the names of the icons of all entities
      /// </summary>
      public static readonly System.Collections.Generic.KeyValuePair<string, Image>[] AllIcons = { DefaultIcon };


      /// <summary>
      /// Returns the container of this entity including all necessary icons to display the object
      /// </summary>
      public override EntityImageDictionary EntityImages { get { return base.EntityImages.AddRange(AllIcons); } }

      /// <summary>
      /// Specifies the default icon name together with the corresponding image.
      /// This can be returned by <see cref="EntityImages"/>, if the icon name was not found.
      /// </summary>
      public override KeyValuePair<string, Image> DefaultImageInformation { get { return DefaultIcon; } }

      /// <summary>
      /// Determines if the Visibility is MontrealVisibility an therefor hidden
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public override bool IsBrowsableEntity
      {
         // Supported modules are hidden from browsing, so the flag is inverted here.
         get { return !this.isSupportedBySystemDesk; }
      }

      /// <summary>
      /// Entity which could be hidden or shown due SystemDeskVisibility 
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public override EntityFoundation.Core.Pathname VisibleQualifiedName
      {
         get
         {
            // Supported modules report an empty path and no visible entity, matching
            // IsBrowsableEntity.
            if (this.isSupportedBySystemDesk)
            {
               return new EntityFoundation.Core.Pathname("");
            }
            else
            {
               return this.QualifiedName;
            }
         }
      }

      /// <summary>
      /// Entity which could be hidden or shown due SystemDeskVisibility 
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity()
      {
         if (this.isSupportedBySystemDesk)
         {
            return null;
         }
         else
         {
            return this;
         }
      }

      #endregion

      #region Entity Foundation Stuff

      #region Constructors
      /// <summary>
      /// Constructor containing all default behavior for a new object, should not contain anything else.
      /// </summary>
      /// <param name="init">initialization data</param> 
      public ModuleConfiguration(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
      {
         Initialize();
      }

      /// <summary>
      /// Protected Copy Constructor.
      /// </summary>
      /// <param name="source">The ModuleConfiguration instance to be copied.</param>
      /// <param name="copyKind">Specifies whether a deep or shallow copy shall be done.</param>
      /// <param name="copyProtocol">Instance containing information of already copied objects in a deep copy.</param>
      protected ModuleConfiguration(ModuleConfiguration source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
         switch (copyKind)
         {
            case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
               // A deep copy starts with an empty package-group reference instead of copying the
               // source's link, so the copy points at no package group until one is set.
               this.packageGroupReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup));
               if (source.definitionReference != null)
               {
                  this.definitionReference = source.definitionReference.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname;
               }
               else
               {
                  this.definitionReference = null;
               }
               this.container = source.container.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer>;
               if (source.commonInformation != null)
               {
                  this.commonInformation = source.commonInformation.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EcuConfigurations.CommonPublishedInformation;
               }
               else
               {
                  this.commonInformation = null;
               }

               // Ownership of the deep-copied published information is set to this copy; with a
               // null source value a null is passed here.
               this.UpdateOwnerAfterCopy(this.commonInformation);
               InitializePrimitivesForCopy(source);
               InitializeForDeepCopy(source, copyProtocol);
               break;
            case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
               this.packageGroupReference = source.packageGroupReference.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
               // A shallow copy shares the same definition path and published information objects
               // with the source; only the reference and the container list are copied.
               this.definitionReference = source.definitionReference;
               this.container = source.container.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer>;
               this.commonInformation = source.commonInformation;
               InitializePrimitivesForCopy(source);
               InitializeForShallowCopy(source);
               break;
            // Any CopyKind besides deep and shallow is rejected with an ArgumentException naming
            // the value.
            default:
               string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
               throw new System.ArgumentException(message);
         }

         // This runs for both copy kinds, so the reference object, new or shallow-copied, is owned
         // by this copy.
         this.UpdateOwnerAfterCopy(this.packageGroupReference);
      }
      #endregion

      #region hasa Attribute 'DefinitionReference'
      /// <summary>
      /// Object Reference Property (Category Debug)
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public Pathname DefinitionReference
      {
         get
         {
            return GetDefinitionReference();
         }

         set
         {
            SetDefinitionReference(value);
         }
      }

      /// <summary>
      /// Object Reference Property 'DefinitionReferenceGui' with error handling ERRORORNULL (Category Content)
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Content")]
      public Pathname DefinitionReferenceGui
      {
         get
         {
            return GetDefinitionReference();
         }

         set
         {
            SetDefinitionReference(value);
         }
      }

      private Pathname GetDefinitionReference()
      {
         return this.definitionReference;
      }

      internal void SetDefinitionReference(Pathname value)
      {
         // Reference equality is used, so an equal but separate Pathname still counts as a change
         // and is recorded.
         if ((object) this.definitionReference != (object) value)
         {
            // The undo command is created before the field changes, so it captures the old value.
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "DefinitionReference", this.definitionReference, value);
            this.definitionReference = value;
            this.NotifyPropertyChanged("DefinitionReference");
         }
      }
      #endregion

      #region Reference Properties

      #region Reference property 'PackageGroupReference'
      /// <summary>
      /// Object Reference Property
      /// </summary>
      public ObjectReference PackageGroupReference
      {
         get
         {
            ObjectReference value;
            // With ReturnNull, a failed check yields null instead of a message.
            this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.ReturnNull);
            return value;
         }

         set
         {
            this.TrySetPackageGroupReference(value, ErrorHandlingEnum.ReturnNull);
         }
      }

      private ObjectReference GetPackageGroupReference()
      {
         return this.packageGroupReference;
      }

      /// <summary>
      /// Unlike SetDefinitionReference, this records no undo command.
      /// </summary>
      internal void SetPackageGroupReference(ObjectReference value)
      {
         if ((object) this.packageGroupReference != (object) value)
         {
            this.packageGroupReference = value;
            this.NotifyPropertyChanged("PackageGroupReference");
         }
      }

      private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;

         if (CheckSetPackageGroupReference(value, errorHandling, messages))
         {
            SetPackageGroupReference(value);
         }
         else
         {
            success = false;
         }

         return success;
      }

      /// <summary>
      /// Set operation of the object reference 'PackageGroupReference' with error handling '∆MESSAGES'.
      /// </summary>
      /// <param name="value">target object reference to be set</param>
      /// <param name="messages">message container to collect occurring errors or null</param>
      /// <returns>success of operation</returns>
      public bool TrySetPackageGroupReference(ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TrySetPackageGroupReference(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Internal check of the set operation of object reference 'PackageGroupReference'.
      /// This operation contains only checks that can be done without knowing
      /// the object reference that might be set to.
      /// The operation always returns true, it is meant to be expanded.
      /// </summary>
      /// <param name="value">target object reference to be set</param>
      /// <param name="errorHandling">error handling style</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool InternalCheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Check of the set operation of the object reference 'PackageGroupReference'.
      /// </summary>
      /// <param name="value">target object reference to be set</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckSetPackageGroupReference(ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckSetPackageGroupReference(value, ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Check of the set operation of the object reference 'PackageGroupReference'.
      /// </summary>
      /// <param name="value">target object reference to be set</param>
      /// <param name="errorHandling">error handling style</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         // With ReturnMessageAndNull, old error messages for this property are cleared before new
         // checks can add any.
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
         }

         // Writes are refused first when the entity is not writeable; later checks are skipped by
         // the short-circuit.
         bool success = CheckIsWriteable(errorHandling, messages);
         success = success && CheckPackageGroupReference(errorHandling, messages);
         success = success && InternalCheckSetPackageGroupReference(value, errorHandling, messages);
         return success;
      }

      private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         if (CheckGetPackageGroupReference(errorHandling, messages))
         {
            value = GetPackageGroupReference();
         }
         else
         {
            success = false;
            value = null;
         }

         return success;
      }

      /// <summary>
      /// Get operation of the target of the object reference 'PackageGroupReference' with error handling '∆MESSAGES'
      /// </summary>
      /// <param name="value">target of the referenced object reference</param>
      /// <param name="messages">message container which collects occuring errors or null</param>
      /// <returns>success of the operation</returns>
      public bool TryGetPackageGroupReference(out ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TryGetPackageGroupReference(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Internal check, this function permits to redefine the check operation of the property 'PackageGroupReference'.
      /// </summary>
      /// <param name="errorHandling">Kind of error handling</param>
      /// <param name="messages">Message container, where warnings and error are added; if null, nothing is added</param>
      /// <returns>Indicates succes of the check</returns>
      internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// External check of the object reference 'PackageGroupReference'
      /// </summary>
      /// <param name="messages">message container to collect occurring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckGetPackageGroupReference(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckGetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the object reference 'PackageGroupReference'.
      /// </summary>
      /// <param name="errorHandling">Determines return value reaction in case of error</param>
      /// <param name="messages">message container to collect occurring errors if ErrorHandlingEnum.ReturnMessage is specified</param>
      /// <returns>success of operation</returns>
      internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
         }

         bool success = CheckPackageGroupReference(errorHandling, messages);
         success = success && InternalCheckGetPackageGroupReference(errorHandling, messages);
         return success;
      }

      private bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         success = success && InternalCheckPackageGroupReference(errorHandling, messages);
         return success;
      }

      private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      #region Target Property PackageGroupReferenceTarget
      /// <summary>
      /// Get operation of the target of the object reference 'PackageGroupReference'
      /// </summary>
      /// <returns>target of the referenced object reference</returns>
      public torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup PackageGroupReferenceTarget
      {
         get
         {
            ObjectReference reference;
            this.TryGetPackageGroupReference(out reference, ErrorHandlingEnum.ReturnNull);
            // The reference from the getter is dereferenced without a null test, so a failed read
            // check throws here.
            return reference.Target as PackageGroup;
         }
      }
      #endregion

      #endregion

      #endregion

      #region Subset Attribute 'Container'
      /// <summary>
      /// Subsetted Attribute 'Container' (Category is Debug), cannot be set
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> Container
      {
         get
         {
            IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> value;
            this.TryGetContainer(out value, ErrorHandlingEnum.ReturnNull);
            return value;
         }
      }

      /// <summary>
      /// Subsetted Attribute 'Container' (Category is Content), cannot be set
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Content")]
      public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> ContainerGui
      {
         get
         {
            IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> value;
            // The Gui variant uses ReturnMessageAndNull, so errors are kept per property name for
            // display and the value is null on failure.
            this.TryGetContainer(out value, ErrorHandlingEnum.ReturnMessageAndNull);
            return value;
         }
      }


      private IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> GetContainer()
      {
         return this.container;
      }

      private bool TryGetContainer(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         if (CheckGetContainer(errorHandling, messages))
         {
            value = GetContainer();
         }
         else
         {
            success = false;
            value = null;
         }

         return success;
      }

      /// <summary>
      /// External check of the subsetted list attribute 'Container' with error handling '∆MESSAGES'
      /// </summary>
      /// <param name="value">list of all contained entities of this attribute type</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool TryGetContainer(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TryGetContainer(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Internal check, this function permits to redefine the check operation of the attribut 'Container'.
      /// </summary>
      /// <param name="errorHandling">Kind of error handling</param>
      /// <param name="messages">Message container, where warnings and error are added; if null, nothing is added</param>
      /// <returns>Indicates succes of the check</returns>
      internal bool InternalCheckGetContainer(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// External check of the subsetted list attribute 'Container'
      /// </summary>
      /// <param name="messages">message container to collect occurring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckGetContainer(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckGetContainer(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the subsetted list attribute 'Container'.
      /// </summary>
      /// <param name="errorHandling">Determines return value reaction in case of error</param>
      /// <param name="messages">message container to collect occurring errors if ErrorHandlingEnum.ReturnMessage is specified</param>
      /// <returns>success of operation</returns>
      internal bool CheckGetContainer(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(ContainerPropertyName);
         }

         bool success = CheckContainer(errorHandling, messages);
         success = success && InternalCheckGetContainer(errorHandling, messages);
         return success;
      }

      private bool CheckContainer(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         success = success && InternalCheckContainer(errorHandling, messages);
         return success;
      }

      private bool InternalCheckContainer(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }
      #endregion

      #region Subset Attribute 'CommonInformation'
      /// <summary>
      /// Subsetted Attribute 'CommonInformation' (Category is Debug), cannot be set
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public torneTec.SystemDesk.Entities.EcuConfigurations.CommonPublishedInformation CommonInformation
      {
         get
         {
            CommonPublishedInformation value;
            this.TryGetCommonInformation(out value, ErrorHandlingEnum.ReturnNull);
            return value;
         }
      }

      /// <summary>
      /// Subsetted Attribute 'CommonInformation' (Category is Content), cannot be set
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Content")]
      public torneTec.SystemDesk.Entities.EcuConfigurations.CommonPublishedInformation CommonInformationGui
      {
         get
         {
            CommonPublishedInformation value;
            this.TryGetCommonInformation(out value, ErrorHandlingEnum.ReturnMessageAndNull);
            return value;
         }
      }


      private CommonPublishedInformation GetCommonInformation()
      {
         return this.commonInformation;
      }

      private bool TryGetCommonInformation(out CommonPublishedInformation value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         if (CheckGetCommonInformation(errorHandling, messages))
         {
            value = GetCommonInformation();
         }
         else
         {
            success = false;
            value = null;
         }

         return success;
      }

      /// <summary>
      /// External check of the subsetted list attribute 'CommonInformation' with error handling '∆MESSAGES'
      /// </summary>
      /// <param name="value">list of all contained entities of this attribute type</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool TryGetCommonInformation(out CommonPublishedInformation value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TryGetCommonInformation(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Internal check, this function permits to redefine the check operation of the attribut 'CommonInformation'.
      /// </summary>
      /// <param name="errorHandling">Kind of error handling</param>
      /// <param name="messages">Message container, where warnings and error are added; if null, nothing is added</param>
      /// <returns>Indicates succes of the check</returns>
      internal bool InternalCheckGetCommonInformation(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// External check of the subsetted list attribute 'CommonInformation'
      /// </summary>
      /// <param name="messages">message container to collect occurring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckGetCommonInformation(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckGetCommonInformation(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the subsetted list attribute 'CommonInformation'.
      /// </summary>
      /// <param name="errorHandling">Determines return value reaction in case of error</param>
      /// <param name="messages">message container to collect occurring errors if ErrorHandlingEnum.ReturnMessage is specified</param>
      /// <returns>success of operation</returns>
      internal bool CheckGetCommonInformation(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(CommonInformationPropertyName);
         }

         bool success = CheckCommonInformation(errorHandling, messages);
         success = success && InternalCheckGetCommonInformation(errorHandling, messages);
         return success;
      }

      private bool CheckCommonInformation(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         success = success && InternalCheckCommonInformation(errorHandling, messages);
         return success;
      }

      private bool InternalCheckCommonInformation(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }
      #endregion

      #region Owner Attribute "EcuConfiguration"

      #region Owner Property "EcuConfiguration" (Category Debug)

      /// <summary>
      /// Owner Attribute
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Debug")]
      public Entities.EcuConfigurations.EcuConfiguration EcuConfiguration
      {
         get
         {
            Entities.EcuConfigurations.EcuConfiguration value;
            this.TryGetEcuConfiguration(out value, ErrorHandlingEnum.ReturnNull);
            return value;
         }

         set
         {
            this.TrySetEcuConfiguration(value, ErrorHandlingEnum.ReturnNull);
         }
      }
      #endregion

      #region Owner Property "EcuConfigurationGui" (Category Content)

      /// <summary>
      /// Owner Attribute (Category is Content)
      /// </summary>
      [System.ComponentModel.CategoryAttribute("Content")]
      public Entities.EcuConfigurations.EcuConfiguration EcuConfigurationGui
      {
         get
         {
            Entities.EcuConfigurations.EcuConfiguration value;
            this.TryGetEcuConfiguration(out value, ErrorHandlingEnum.ReturnMessageAndNull);
            return value;
         }

         set
         {
            this.TrySetEcuConfiguration(value, ErrorHandlingEnum.ReturnMessageAndNull);
         }
      }
      #endregion

      #region Getter Methods

      private torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration GetEcuConfiguration()
      {
         // The cast throws if Owner is set and is not an EcuConfiguration.
         return (torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration) Owner;
      }

      /// <summary>
      /// Owner is assigned directly; checks run only through TrySetEcuConfiguration.
      /// </summary>
      internal void SetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value)
      {
         if ((object) this.Owner != (object) value)
         {
            Owner = value;
            this.NotifyPropertyChanged("EcuConfiguration");
         }
      }

      private bool TrySetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;

         if (CheckSetEcuConfiguration(value, errorHandling, messages))
         {
            SetEcuConfiguration(value);
         }
         else
         {
            success = false;
         }

         return success;
      }

      /// <summary>
      /// Set operation of owner "EcuConfiguration" with error handling '∆MESSAGES'.
      /// </summary>
      /// <param name="value">value to set</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool TrySetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TrySetEcuConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// Internal check of the set operation of the attribute "EcuConfiguration"
      /// </summary>
      /// <param name="value">Target entity to set</param>
      /// <param name="errorHandling">Error handling</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool InternalCheckSetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// External check of the set operation of the attribute "EcuConfiguration"
      /// </summary>
      /// <param name="value">Target entity to set</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckSetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckSetEcuConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the set operation of the attribute "EcuConfiguration"
      /// </summary>
      /// <param name="value">Target entity to set</param>
      /// <param name="errorHandling">error handling style</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool CheckSetEcuConfiguration(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(EcuConfigurationPropertyName);
         }

         // Setting the owner needs a writeable entity, valid current owner and an acceptable new
         // owner, checked in that order.
         bool success = CheckIsWriteable(errorHandling, messages);
         success = success && CheckEcuConfiguration(errorHandling, messages);
         success = success && CheckSetOwner(value, errorHandling, messages);
         success = success && InternalCheckSetEcuConfiguration(value, errorHandling, messages);
         return success;
      }

      private bool TryGetEcuConfiguration(out torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         if (CheckGetEcuConfiguration(errorHandling, messages))
         {
            value = GetEcuConfiguration();
         }
         else
         {
            success = false;
            value = null;
         }

         return success;
      }

      /// <summary>
      /// Get operation for the owner attribute "EcuConfiguration" with error handling '∆MESSAGES'
      /// </summary>
      /// <param name="value">owner entity</param>
      /// <param name="messages">message container which collects occuring errors or null</param>
      /// <returns>success of the operation</returns>
      public bool TryGetEcuConfiguration(out torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return TryGetEcuConfiguration(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the get operation for the owner attribute "EcuConfiguration"
      /// </summary>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      public bool CheckGetEcuConfiguration(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckGetEcuConfiguration(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnMessage, messages);
      }

      /// <summary>
      /// External check of the get operation for the owner attribute "EcuConfiguration"
      /// </summary>
      /// <param name="errorHandling">error handling style</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool CheckGetEcuConfiguration(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnMessageAndNull)
         {
            PropertyErrorMessages.Remove(EcuConfigurationPropertyName);
         }

         bool success = CheckEcuConfiguration(errorHandling, messages);
         // CheckGetOwner also runs again inside InternalCheckGetEcuConfiguration, so both checks
         // happen twice per read.
         success = success && CheckGetOwner(errorHandling, messages);
         success = success && InternalCheckGetEcuConfiguration(errorHandling, messages);
         return success;
      }

      /// <summary>
      /// Internal check of the get operation for the owner attribute "EcuConfiguration" of the Get-Method
      /// </summary>
      /// <param name="errorHandling">error handling style</param>
      /// <param name="messages">message container to collect occuring errors or null</param>
      /// <returns>success of operation</returns>
      internal bool InternalCheckGetEcuConfiguration(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = CheckGetOwner(errorHandling, messages);
         success = success && CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>(this.Owner, "Owner", "EcuConfiguration", this, errorHandling, messages);
         return success;
      }

      /// <summary>
      /// Generated verify function for the owner attribute "EcuConfiguration" of the Getter methods
      /// </summary>
      /// <param name="errorHandling">Error handling</param>
      /// <param name="messages">Message container if the ∆ErrorMessage was specified</param>
      /// <returns>Indicates success</returns>
      private bool CheckEcuConfiguration(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         bool success = true;
         success = success && InternalCheckEcuConfiguration(errorHandling, messages);
         return success;
      }

      /// <summary>
      /// Generated verify function for the owner attribute "EcuConfiguration" of the Getter methods
      /// </summary>
      /// <param name="errorHandling">Error handling</param>
      /// <param name="messages">Message container if the ∆ErrorMessage was specified</param>
      /// <returns>Indicates success</returns>
      private bool InternalCheckEcuConfiguration(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
      {
         return CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>(this.Owner, "Owner", "EcuConfiguration", this, errorHandling, messages);
      }

      #region ORMapper related methods
      #endregion
      #endregion
      #endregion

      #region Private Methods
      private void Initialize()
      {
         // Initialize gives every instance an empty container and an empty package-group
         // reference, so neither field is null after construction.
         container = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer>();
         packageGroupReference = new EntityFoundation.Core.ObjectReference(null, typeof(EntityFoundation.Core.PackageGroup));
      }

      private void InitializeByConstructor()
      {
         Initialize();
         InternalInitialize();

         // The type checks keep a derived class from registering roles and becoming persistent
         // here, before its own constructor has set its fields.
         if (this.GetType() == typeof(ModuleConfiguration))
         {
            InitializeSubsettedRolls();
         }

         if (this.GetType() == typeof(ModuleConfiguration))
         {
            // Persistence comes last, after all fields and owned-entity registrations are set up.
            MakePersistent();
         }
      }

      private void InternalInitialize()
      {
      }


      /// <summary>
      /// Initializes the instance based on values from datastore.
      /// </summary>
      public override void InitializeByORMapper()
      {
         // The base initializes from the datastore first, then this type adds its own setup.
         base.InitializeByORMapper();
         InternalInitialize();
         if (this.GetType() == typeof(ModuleConfiguration))
         {
            InitializeSubsettedRolls();
         }
      }

      private void InitializeForDeepCopy(ModuleConfiguration source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
      }

      private void InitializeForShallowCopy(ModuleConfiguration source)
      {
      }
      #endregion

      #region Internal Overrides
      internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         // A repeat visit during one deep copy returns the copy already made, so shared or cyclic
         // references map to one copy and recursion ends.
         if (copyProtocol.Contains(this))
         {
            return copyProtocol[this];
         }

         ModuleConfiguration result = new ModuleConfiguration(this, CopyKind.DeepCopy, copyProtocol);
         // The copy runs InitializeByORMapper, not InitializeByConstructor, so it registers its
         // subsetted roles but is never made persistent by construction.
         result.InitializeByORMapper();
         return result;
      }

      /// <summary>
      /// Returns a shallow copy of this entity.
      /// </summary>
      /// <returns>The shallow copy of the ModuleConfiguration.</returns>
      public override object ShallowCopy()
      {
         ModuleConfiguration result = new ModuleConfiguration(this, CopyKind.ShallowCopy, null);

         result.InitializeShallowCopy(this);

         return result;
      }

      /// <summary>
      /// Takes over the primitive values of the given source entity.
      /// </summary>
      /// <param name="sourceEntity">The entity whose values are taken over.</param>
      protected override void ShallowEntityUpdate(EntityBase sourceEntity)
      {
         // Primitive values are taken over before the base update runs.
         InitializePrimitivesForCopy((ModuleConfiguration) sourceEntity);
         base.ShallowEntityUpdate(sourceEntity);
      }

      private void InitializePrimitivesForCopy(ModuleConfiguration source)
      {
         // isSupportedBySystemDesk is the only primitive copied, and it decides visibility and
         // browsability.
         this.isSupportedBySystemDesk = source.isSupportedBySystemDesk;
      }

      #endregion

      #region Subsetted Roles Registration

      /// <summary>
      /// Registration of subsetted roles for object ownership.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
         ((EntityFoundation.Collections.IReadOnlyUnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>) this.OwnedMembers).RegisterEntityList(container);
         ((EntityFoundation.Collections.IReadOnlyUnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity>) this.OwnedEntities).RegisterEntity(packageGroupReference, this, "PackageGroupReference");
         ((EntityFoundation.Collections.IReadOnlyUnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity>) this.OwnedEntities).RegisterEntity(commonInformation, this, "CommonInformation");

         // This type's lists are registered before the base registers its own.
         base.InitializeSubsettedRolls();
      }
      #endregion
      #endregion
   }
}
