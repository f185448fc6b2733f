using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;


namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
   /// <summary>
   /// The NotificationDelegation attribute links "ComConfiguration" with "Owner", so notifications
   /// for the owner are also treated as notifications for the configuration.
   /// </summary>
   [Serializable()]
   [NotificationDelegation("ComConfiguration", "Owner")]
   public class ComIPduGroup : ComTransferableContainer
   {
      #region ComIPduGroup_Class_PrivateFields

      /// <summary>
      /// These names match the Gui property names, because PropertyErrorMessages is keyed by the
      /// property that the grid shows.
      /// </summary>
      private const string IPduParentGroupPropertyName = "IPduParentGroupGui";
      private const string ComConfigurationPropertyName = "ComConfigurationGui";
      private NamedObjectReference iPduParentGroup;
      #endregion

      #region ComIPduGroup_Class_PublicFields

      public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.ComIPDUGroupDefault", EcuConfigurationsResources.ComIPDUGroupDefault);
      public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon,  };
      #endregion

      #region ComIPduGroup_Class_PrivateFields_Initialize

      private void InitializeForShallowCopy(ComIPduGroup source)
      {
      }

      #endregion


      #region ComIPduGroup_Class_VirtualEntityProperties

      ///<summary>
      ///
      ///(This is a virtual property, i.e. there is no 1:1 mapping to the *.sdx file!)
      ///</summary>
      public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedName
      {
         get
         {
            if (CheckGetName())
            {
               // The qualified name is built under the configuration only when the configuration
               // can be read, is set, and can itself give a qualified name. For a group named "G",
               // this gives the configuration's path, then "IPduGroups", then "G".
               if (CheckGetComConfiguration() && ComConfiguration != null && ComConfiguration.CheckGetQualifiedName())
               {
                  Pathname pathname = ComConfiguration.QualifiedName;
                  return pathname.AppendPathSegment("IPduGroups").AppendPathSegment(Name);
               }
               // Without a usable configuration, the path is just the group name, for example "G".
               return new Pathname(Name);
            }
            // If the name cannot be read, an empty Pathname is returned instead of null.
            return new EntityFoundation.Core.Pathname();
         }
      }

      #endregion

      #region ComIPduGroup_Class_VirtualHierarchyProperties

      /// <summary>
      /// Determines the images for the entity in the tree and property grid.
      /// </summary>
      public override EntityImageDictionary EntityImages
      {
         get
         {
            // The entity's own icons are added to the images provided by the base class.
            return base.EntityImages.AddRange(AllIcons);
         }
      }

      ///<summary>
      ///Determines the icon for the tree entry. The image is taken from the images of the entity.
      ///</summary>
      public override KeyValuePair<string, Image> DefaultImageInformation
      {
         get
         {
            return DefaultIcon;
         }
      }

      #endregion

      #region ComIPduGroup_Class_VirtualBrowsingProperties

      /// <summary>
      /// Indicates whether complete object should be visible in the tree
      /// </summary>
      [Category("Debug")]
      public override bool IsBrowsableEntity
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// Describes the path in the the model which makes it possible to distinguish an entity
      /// from other entities of the same name that are located at a different place within the tree.
      /// </summary>
      [Category("Debug")]
      public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname VisibleQualifiedName
      {
         get
         {
            if (CheckGetName())
            {
               // This checks ComConfiguration.CheckGetQualifiedName and then builds on
               // VisibleQualifiedName, so the test and the path that is used come from different
               // properties.
               if (CheckGetComConfiguration() && ComConfiguration != null && ComConfiguration.CheckGetQualifiedName())
               {
                  // This uses the same segments as QualifiedName, but starts from the visible path
                  // of the configuration, so the tree shows the place where this group is located.
                  Pathname pathname = ComConfiguration.VisibleQualifiedName;
                  return pathname.AppendPathSegment("IPduGroups").AppendPathSegment(Name);
               }
               return new Pathname(Name);
            }
            return new EntityFoundation.Core.Pathname();
         }
      }

      /// <summary>
      /// Returns the corresponding visible <see cref="IBrowsableEntity"/> in the tree for this entity.
      /// </summary>
      /// <returns>The corresponding visible <see cref="IBrowsableEntity"/>.</returns>
      [Category("Debug")]
      public override IBrowsableEntity GetVisibleEntity()
      {
         // Each group is its own visible tree entry and is not shown through a container.
         return this;
      }

      #endregion

      #region ComIPduGroup_Class_Constructors

      /// <summary>
      /// This constructor is used by the ORMapper. It creates the empty parent reference and leaves
      /// the rest of the setup to InitializeByORMapper.
      /// </summary>
      public ComIPduGroup(ORInitialize init) : base(init) { Initialize(); }

      protected ComIPduGroup(ComIPduGroup source, CopyKind copyKind, ICopyProtocol copyProtocol) : base((ComTransferableContainer)source, copyKind, copyProtocol)
      {
         switch (copyKind)
         {
            case CopyKind.DeepCopy:
               // A deep copy passes the copy protocol down, so a target already copied in the same
               // operation is reused rather than duplicated. This keeps references between copied
               // entities pointing into the new graph.
               iPduParentGroup = source.iPduParentGroup.DeepCopy(copyProtocol) as NamedObjectReference;
               InitializeForDeepCopy(source, copyProtocol);
               break;
            case CopyKind.ShallowCopy:
               // A shallow copy gets its own reference object instead of sharing the source's.
               // Setting the parent group on the copy therefore never changes the source.
               iPduParentGroup = source.iPduParentGroup.ShallowCopy() as NamedObjectReference;
               InitializeForShallowCopy(source);
               break;
            default:
               string error = String.Format("{0} is not a valid enum for CopyKind", copyKind);
               // Only DeepCopy and ShallowCopy are valid values. Anything else throws, and no
               // state is copied from the source.
               throw new ArgumentException(error);
         }
         // The parent-group reference is handed to UpdateOwnerAfterCopy only after either copy
         // branch has assigned it, so the copied reference gets its owner set whichever kind of
         // copy ran. An invalid CopyKind throws before this point and leaves nothing to update.
         UpdateOwnerAfterCopy(iPduParentGroup);
      }

      #endregion

      #region ComIPduGroup_Constructor

      /// <summary>
      /// This constructor is for new instances. It runs the full setup and, for the exact type,
      /// makes the object persistent.
      /// </summary>
      public ComIPduGroup()
      {
         InitializeByConstructor();
      }

      #endregion

      #region ComIPduGroup_Class_Properties

      #region IPduParentGroup Property

      [Category("Debug")]
      public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference IPduParentGroup
      {
         get
         {
            NamedObjectReference value;
            // The Void mode ignores a failed check and returns null. It does not throw and records
            // nothing in PropertyErrorMessages.
            TryGetIPduParentGroup(out value, ErrorHandlingEnum.Void);
            return value;
         }
         set { TrySetIPduParentGroup(value, ErrorHandlingEnum.Void); }
      }

      [Category("Content")]
      public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference IPduParentGroupGui
      {
         get
         {
            NamedObjectReference value;
            // The Gui mode records check failures under "IPduParentGroupGui" in
            // PropertyErrorMessages, which is the name the Content grid binds to.
            TryGetIPduParentGroup(out value, ErrorHandlingEnum.Gui);
            return value;
         }
         set { TrySetIPduParentGroup(value, ErrorHandlingEnum.Gui); }
      }

      private NamedObjectReference GetIPduParentGroup()
      {
         return iPduParentGroup;
      }

      internal void SetIPduParentGroup(NamedObjectReference value)
      {
         // The comparison is by reference. Setting the same reference object again raises no
         // change notification.
         if (iPduParentGroup != value)
         {
            iPduParentGroup = value;
            NotifyPropertyChanged("IPduParentGroup");
         }
      }

      /// <summary>
      /// Sets the current value for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="value"> Value which should be set</param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was set successfully, false otherwise.</returns>
      private bool TrySetIPduParentGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool valueIsSet = true;
         if (CheckSetIPduParentGroup(value, errorHandling, messages))
         {
            SetIPduParentGroup(value);
         }
         else
         {
            valueIsSet = false;
         }
         return valueIsSet;
      }

      /// <summary>
      /// Sets the current value for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="value"> Value which should be set</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was set successfully, false otherwise.</returns>
      public bool TrySetIPduParentGroup(NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         // The public overloads use Direct handling, so problems are reported to the caller,
         // through an exception or through the messages containers.
         return TrySetIPduParentGroup(value, ErrorHandlingEnum.Direct, messages);
      }
      /// <summary>
      /// Provides non-standard checks before the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property is set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      internal bool InternalCheckSetIPduParentGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Checks if all preconditions for setting a value to the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property are provided.
      /// These include adding messages to messages parameter, indicating the reasons why the value couldn't be set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      public bool CheckSetIPduParentGroup(NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         return CheckSetIPduParentGroup(value, ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Checks if all preconditions for setting a value to the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property are provided.
      /// These include adding messages to messages parameter, indicating the reasons why the value couldn't be set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      internal bool CheckSetIPduParentGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // In Gui mode, the stored error for this property is cleared first, so a message left by
         // an earlier failed attempt does not remain once the new check runs.
         if (errorHandling == ErrorHandlingEnum.Gui)
         {
            PropertyErrorMessages.Remove(ComIPduGroup.IPduParentGroupPropertyName);
         }
         // A write needs the entity to be writeable, then the shared property checks, then the
         // set-specific hook. They are evaluated in that order and stop at the first false.
         bool valueIsSet = CheckIsWriteable(errorHandling, messages);
         valueIsSet = valueIsSet && CheckIPduParentGroup(errorHandling, messages);
         valueIsSet = valueIsSet && InternalCheckSetIPduParentGroup(value, errorHandling, messages);
         return valueIsSet;
      }

      /// <summary>
      /// Returns the current value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="value"> If the method succeeds, the value parameter is assigned the current value the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property. If the method fails, the value parameter will be null.</param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was retrieved successfully, false otherwise.</returns>
      private bool TryGetIPduParentGroup(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool valueIsGotten = true;
         if (CheckGetIPduParentGroup(errorHandling, messages))
         {
            value = GetIPduParentGroup();
         }
         else
         {
            valueIsGotten = false;
            // When the read check fails, the out value is set to null and false is returned, so
            // callers must test the result before using the value.
            value = default(NamedObjectReference);
         }
         return valueIsGotten;
      }

      /// <summary>
      /// Returns the current value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="value"> If the method succeeds, the value parameter is assigned the current value the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property. If the method fails, the value parameter will be null.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was retrieved successfully, false otherwise.</returns>
      public bool TryGetIPduParentGroup(out NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         return TryGetIPduParentGroup(out value, ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Provides non-standard checks before getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      internal bool InternalCheckGetIPduParentGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Checks if all preconditions for getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property are provided.
      /// </summary>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      public bool CheckGetIPduParentGroup(params EntityMessageContainer[] messages)
      {
         return CheckGetIPduParentGroup(ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Checks if all preconditions for getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property are provided.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      internal bool CheckGetIPduParentGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.Gui)
         {
            PropertyErrorMessages.Remove(ComIPduGroup.IPduParentGroupPropertyName);
         }
         // A read does not require writeability. Only the shared check and the get hook apply.
         bool valueIsGotten = CheckIPduParentGroup(errorHandling, messages);
         valueIsGotten = valueIsGotten && InternalCheckGetIPduParentGroup(errorHandling, messages);
         return valueIsGotten;
      }



      /// <summary>
      /// Checks if all preconditions for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property are provided.
      /// These include adding messages to messages parameter, indicating which preconditions are not true.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting and getting this value is allowed, false otherwise.</returns>
      private bool CheckIPduParentGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool valueIsOk = true;
         valueIsOk = valueIsOk && InternalCheckIPduParentGroup(errorHandling, messages);
         return valueIsOk;
      }

      /// <summary>
      /// Provides non-standard checks intended for checking the value 
      /// of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.IPduParentGroup property.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the check was ok.</returns>
      private bool InternalCheckIPduParentGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      #endregion

      #region IPduParentGroupTarget Property

      /// <summary>
      /// Shortcut property for IPduParentGroup.NamedTarget
      /// </summary>
      [Category("Debug")]
      public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup IPduParentGroupTarget
      {
         get
         {
            NamedObjectReference local;
            TryGetIPduParentGroup(out local, ErrorHandlingEnum.Void);
            // The target is returned as a ComIPduGroup through "as", so a target of any other type
            // gives null.
            return local.NamedTarget as torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup;
         }
      }

      #endregion

      #region ComConfiguration Property

      public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComConfiguration ComConfiguration
      {
         get
         {
            ComConfiguration value;
            TryGetComConfiguration(out value, ErrorHandlingEnum.Void);
            return value;
         }
         set { TrySetComConfiguration(value, ErrorHandlingEnum.Void); }
      }

      private
         ComConfiguration
            GetComConfiguration()
      {
         // The configuration is not stored separately but is the Owner seen as a ComConfiguration.
         // Changing the owner changes this property, and the other way round.
         return (ComConfiguration)Owner;
      }

      internal
         void SetComConfiguration
            (ComConfiguration
            value)
      {
         // The owner is assigned and the change notified only when the value really differs.
         // Setting the same configuration again raises no event.
         if (Owner != value)
         {
            Owner = value;
            NotifyPropertyChanged ("ComConfiguration");
         }
      }

      /// <summary>
      /// Sets the current value for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="value"> Value which should be set</param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was set successfully, false otherwise.</returns>
      private
         bool TrySetComConfiguration
         (ComConfiguration
         value, ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         bool
            valueIsSet = true;
         if (CheckSetComConfiguration(value, errorHandling, messages))
         {
            SetComConfiguration(value);
         }
         else
         {
            valueIsSet = false;
         }
         return valueIsSet;
      }

      /// <summary>
      /// Sets the current value for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="value"> Value which should be set</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was set successfully, false otherwise.</returns>
      public
         bool TrySetComConfiguration
         (ComConfiguration
         value, params
                   EntityMessageContainer[]
                   messages)
      {
         return TrySetComConfiguration (value, ErrorHandlingEnum.Direct, messages);
      }
      /// <summary>
      /// Provides non-standard checks before the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property is set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      internal
         bool InternalCheckSetComConfiguration
         (ComConfiguration
         value, ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         return true;
      }

      /// <summary>
      /// Checks if all preconditions for setting a value to the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property are provided.
      /// These include adding messages to messages parameter, indicating the reasons why the value couldn't be set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      public
         bool CheckSetComConfiguration
         (ComConfiguration
         value, params
                   EntityMessageContainer[]
                   messages)
      {
         return CheckSetComConfiguration (value, ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Checks if all preconditions for setting a value to the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property are provided.
      /// These include adding messages to messages parameter, indicating the reasons why the value couldn't be set.
      /// </summary>
      /// <param name="value"> The value which should be set </param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting this value is allowed, false otherwise.</returns>
      internal
         bool CheckSetComConfiguration
         (ComConfiguration
         value, ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         if (errorHandling == ErrorHandlingEnum.Gui)
         {
            PropertyErrorMessages.Remove (ComIPduGroup.ComConfigurationPropertyName);
         }
         bool
            valueIsSet = CheckIsWriteable (errorHandling, messages);
         valueIsSet = valueIsSet && CheckComConfiguration (errorHandling, messages);
         // CheckSetOwner runs after the writeability and property checks and only if they pass.
         // The && chain stops at the first failure, so later checks add no messages once an
         // earlier one has failed.
         valueIsSet = valueIsSet && CheckSetOwner (value, errorHandling, messages);
         valueIsSet = valueIsSet && InternalCheckSetComConfiguration (value, errorHandling, messages);
         return valueIsSet;
      }

      /// <summary>
      /// Returns the current value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="value"> If the method succeeds, the value parameter is assigned the current value the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property. If the method fails, the value parameter will be null.</param>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was retrieved successfully, false otherwise.</returns>
      private
         bool TryGetComConfiguration
         (out ComConfiguration
         value, ErrorHandlingEnum
                   errorHandling, params EntityMessageContainer[]
                           messages)
      {
         bool
         valueIsGotten = true;
         if (CheckGetComConfiguration(errorHandling, messages))
         {
            value = GetComConfiguration();
         }
         else
         {
            valueIsGotten = false;
            value = default(ComConfiguration);
         }
         return valueIsGotten;
      }

      /// <summary>
      /// Returns the current value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="value"> If the method succeeds, the value parameter is assigned the current value the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property. If the method fails, the value parameter will be null.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the value was retrieved successfully, false otherwise.</returns>
      public
         bool TryGetComConfiguration
         (out ComConfiguration
         value, params
                   EntityMessageContainer[]
                   messages)
      {
         return TryGetComConfiguration (out value, ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Provides non-standard checks before getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      internal
         bool InternalCheckGetComConfiguration
         (ErrorHandlingEnum errorHandling, params EntityMessageContainer[]
                                                                        messages)
      {
         bool
            valueIsGotten = CheckGetOwner (errorHandling, messages);
         // The owner must be readable, and it is also checked as a subsetted property, so that
         // Owner is accepted as a ComConfiguration.
         valueIsGotten = valueIsGotten && EntityBase.CheckGetSubsettedProperty<ComConfiguration> (Owner, "Owner", "ComConfiguration", this, errorHandling, messages);
         return valueIsGotten;
      }

      /// <summary>
      /// Checks if all preconditions for getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property are provided.
      /// </summary>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      public
         bool CheckGetComConfiguration
         (params EntityMessageContainer[]
                   messages)
      {
         return CheckGetComConfiguration (ErrorHandlingEnum.Direct, messages);
      }

      /// <summary>
      /// Checks if all preconditions for getting the value of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property are provided.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if getting this value is allowed, false otherwise.</returns>
      internal
         bool CheckGetComConfiguration
         (ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         if (errorHandling == ErrorHandlingEnum.Gui)
         {
            PropertyErrorMessages.Remove (ComIPduGroup.ComConfigurationPropertyName);
         }
         bool
            valueIsGotten = CheckComConfiguration (errorHandling, messages);
         // CheckGetOwner also runs inside InternalCheckGetComConfiguration, so a successful read
         // checks the owner twice.
         valueIsGotten = valueIsGotten && CheckGetOwner (errorHandling, messages);
         valueIsGotten = valueIsGotten && InternalCheckGetComConfiguration (errorHandling, messages);
         return valueIsGotten;
      }



      /// <summary>
      /// Checks if all preconditions for the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property are provided.
      /// These include adding messages to messages parameter, indicating which preconditions are not true.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if setting and getting this value is allowed, false otherwise.</returns>
      private
         bool CheckComConfiguration
         (ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         bool
            valueIsOk = true;
         valueIsOk = valueIsOk && InternalCheckComConfiguration (errorHandling, messages);
         return valueIsOk;
      }

      /// <summary>
      /// Provides non-standard checks intended for checking the value 
      /// of the torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup.ComConfiguration property.
      /// </summary>
      /// <param name="errorHandling">specifies if error shall be thrown as an exception, or saved in PropertyErrorMessages.</param>
      /// <param name="messages">Messages container to be filled with detailed information about the check.</param>
      /// <returns>True if the check was ok.</returns>
      private
         bool InternalCheckComConfiguration
         (ErrorHandlingEnum
         errorHandling, params EntityMessageContainer[]
                                           messages)
      {
         return true;
      }

      #endregion

      #endregion

      #region ComIPduGroup_Class_Methods

      void Initialize()
      {
         // A fresh reference with no target is bound to the type ComIPduGroup, so the parent can
         // only be another group of this kind. The field is non-null from construction onwards,
         // even when no parent is set.
         iPduParentGroup = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup));
      }

      /// <summary>
      /// Used by the constructor; initializes subelements and does auto-creation.
      /// </summary>
      private void InitializeByConstructor()
      {
         Initialize();
         this.InternalInitialize();

         // The type test makes these steps run only for an exact ComIPduGroup. A derived class
         // runs its own InitializeByConstructor, so running them here as well would register roles
         // twice and make the object persistent before the subclass has finished setting up.
         if (GetType() == typeof(ComIPduGroup))
         {
            InitializeSubsettedRolls();
         }
         if (GetType() == typeof(ComIPduGroup))
         {
            // MakePersistent comes last, after the reference and the roles exist, so the object is
            // complete when it is made persistent.
            MakePersistent();
         }
      }

      private void InternalInitialize()
      {
      }

      /// <summary>
      /// Initializes the entity after it has been created by the ORMapper.
      /// </summary>
      public override void InitializeByORMapper()
      {
         base.InitializeByORMapper();
         InternalInitialize();
         // This uses the same exact-type rule as the constructor, so for an object the ORMapper
         // creates, the roles are registered once, by the most derived class.
         if (GetType() == typeof(ComIPduGroup))
         {
            InitializeSubsettedRolls();
         }
      }

      void InitializeForDeepCopy(ComIPduGroup source, ICopyProtocol copyProtocol)
      {
      }

      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // The copy protocol maps entities already copied during this operation to their copies.
         // Returning the stored copy ends cycles, such as groups that reach each other through
         // parent references, and keeps each entity copied only once.
         if (copyProtocol.Contains(this))
            return copyProtocol[this];

         ComIPduGroup local = new ComIPduGroup(this, CopyKind.DeepCopy, copyProtocol);
         // The copy constructor does not call Initialize or InitializeByConstructor, so the new
         // object is finished here through the same path used for entities the ORMapper loads.
         // This registers the subsetted roles but does not call MakePersistent.
         local.InitializeByORMapper();
         return local;
      }

      public override object ShallowCopy()
      {
         ComIPduGroup local = new ComIPduGroup(this, CopyKind.ShallowCopy, null);
         // The shallow copy is finished by InitializeShallowCopy rather than InitializeByORMapper,
         // so it is not set up through the same path as a deep copy.
         local.InitializeShallowCopy(this);
         return local;
      }

      #endregion

      #region ComIPduGroup_Class_NavigableCollections

      /// <summary>
      /// The parent-group reference is registered in OwnedEntities under the name "IPduParentGroup"
      /// before the base class registers its own roles. This relies on iPduParentGroup being
      /// non-null, which holds after Initialize and after both copy branches.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
         (OwnedEntities as IReadOnlyUnionEntityList<HierarchicallyEntity>).RegisterEntity(iPduParentGroup, this, "IPduParentGroup");
         base.InitializeSubsettedRolls();
      }

      #endregion
   }
}
