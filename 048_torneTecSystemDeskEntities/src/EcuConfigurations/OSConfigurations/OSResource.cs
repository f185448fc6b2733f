using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;


namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	/// <summary> 
	/// Model element which represents a GlobalResource as a resource ID and the resource type can be chosen.
	/// </summary> 
/// Default Entity Icon:<br /><image src="Entities/Entities/EcuConfigurations/EcuConfigurations.OSConfigurations.OSResourceDefault.bmp" />
/// <br /><br />
/// <br /><img src="Entities_OSConfigurations_OSResource_Alltributes.gif" alt=" 'OSResource':  'Alltributes'  'Attributes'  'Role attributes'  'Attributes that can be used to query the entity'  'All'  'Attributes'  'Subsetted roles'  'Roles that are defined by subsetting: only roles that denote an <img  xml:space="preserve" Height="10" Width="10" /><span class="fieldData">&lt;&lt;VISIBLE&gt;&gt;</span><img  xml:space="preserve" Height="10" Width="10" />  'All subsetted roles'  'Entities'  'Referenced entities'  'Potential properties'  'Potential properties of the entity'  'All'  'Entities'  'Owned entities'  'Owner'  'Entities:  Referenced entities potential properties  All entities potential properties  Owned entities potential properties  Liste der Owned Properties'  'Liste der Owned Properties'  'Liste der Owned Properties'  'Owned entities'  'Owner entities'  " />
	[Serializable]
	[NotificationDelegation("OSConfiguration", "Owner")]
	public class OSResource
		: EcuConfigurationContainer
	{

		#region Public fields

		#region Public constants


		/// <summary>
		///  Information that describes the entity's default icon.
		///  The first element is the resource identifier for the entity's default icon.
		///  The second element is the icon image.
		///  <para>Default Entity Icon:<br /><image src="Entities/EcuConfigurations.OSConfigurations.OSResourceDefault.bmp" /></para>
		/// </summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.OSConfigurations.OSResourceDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.OSResourceDefault);


		/// <summary>
		/// List of all types of icons an entity type has.
		/// The first element is the identifier,
		/// The second is the image.
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] {
 OSResource.DefaultIcon };


		#endregion Public constants

		#endregion Public fields

		#region Private constants


		private const string LinkedResourcePropertyName = "LinkedResourceGui";
		private const string OSResourcePropertyPropertyName = "OSResourcePropertyGui";
		private const string OSConfigurationPropertyName = "OSConfigurationGui";


		#endregion Private constants

		#region Private fields


		private NamedObjectReference linkedResource;
		private OSResourcePropertyType osResourceProperty;
		private Guid linkedResourceId;


		#endregion Private fields

		#region EntityFoundation events and overrides

		#region Properties

		/// <summary>
		///  Qualified name of this instance.
		/// </summary>
		public override Pathname QualifiedName
		{
			get
			{
				// If the name cannot be read, the result is an empty path. If the owner cannot be
				// read, is null, or has no readable qualified name, the path is just Name. With an
				// owner, the path becomes the owner's path, then "Resources", then Name; for
				// example, owner path "Ecu/Os" and name "R1" give "Ecu/Os/Resources/R1".
				if (CheckGetName())
				{
					if (CheckGetOSConfiguration() && (OSConfiguration != null) && OSConfiguration.CheckGetQualifiedName())
					{
						return OSConfiguration.QualifiedName.AppendPathSegment("Resources").AppendPathSegment(Name);
					}
					return new Pathname(Name);
				}
				else
					return new Pathname();
			}
		}



		/// <summary>
		/// Available icons for this entity. One per calculation method.
		/// </summary>
		/// <returns>Image dictionary</returns>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// The entity's single default icon is added to the base dictionary.
				var	EntityImages = base.EntityImages.AddRange(AllIcons);
				return EntityImages;
			}
		}

		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get
			{
				return DefaultIcon;
			}
		}


		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{
			// After a deep copy the link is kept only if the owning OSConfiguration was copied in
			// the same operation, meaning it appears as a value in the protocol. Otherwise, or
			// when the owner cannot be read or is null, the link is replaced by a temporary named
			// reference with no target. The protocol is cast to Hashtable here, so any other
			// protocol type makes this check throw.
			if (!CheckGetOSConfiguration() || (OSConfiguration == null) || !(protocol as Hashtable).ContainsValue(OSConfiguration))
			{
				LinkedResource.Update(NamedObjectReference.CreateTemporaryNamedReference(null,typeof(OSResource)));
			}
		}


		/// <summary>
		///  Copies the primitive properties from the source entity.
		/// </summary>
		/// <param name="sourceEntity">Entity to copy from.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Primitives are copied before the base update runs, so base logic sees the new
			// values.
			InitializePrimitivesForCopy((OSResource)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		#endregion Methods

		#endregion EntityFoundation events and overrides

		#region IBrowsableEntity implementation

		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true; 
			}
		}


		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				// This follows the same rules as QualifiedName but is built from the owner's
				// visible path. The guard still checks the owner's QualifiedName, not its
				// VisibleQualifiedName.
				if (CheckGetName())
				{
					if (CheckGetOSConfiguration() && (OSConfiguration != null) && OSConfiguration.CheckGetQualifiedName())
					{
						return OSConfiguration.VisibleQualifiedName.AppendPathSegment("Resources").AppendPathSegment(Name);
					}
					return new Pathname(Name);
				}
				else
					return new Pathname();
			}
		}


		/// <summary>
		/// This is just a dummy method returning the entity itself.
		/// </summary>
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}


		#endregion IBrowsableEntity implementation

		#region Constructor

        /// <summary>
        ///  Initializes a new instance of the <see cref="OSResource">OSResource</see> class using the default initialization.
        /// </summary>
        public OSResource()
        :
            base(true)
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OSResource">OSResource</see> class using the ORI layer initialization.
		/// </summary>
        public OSResource(ORInitialize init)
        :
            base(init)
		{
			Initialize();
		}

		#endregion Constructor

		#region Copying / Cloning

        /// <summary>
        ///  Initializes the copy instance and copies the defined properties.
        /// </summary>   
        /// <param name="source">Object to copy from.</param>
        /// <param name="copyKind">Specifies the copy kind.</param>
        /// <param name="copyProtocol">Protocol to track already copied elements.<see cref="ICopyProtocol"/></param>
		/// <seealso cref="DeepCopy"/>
		/// <seealso cref="ShallowCopy"/>
		protected OSResource(OSResource source, CopyKind copyKind, ICopyProtocol copyProtocol)
		:
			base(source, copyKind, copyProtocol)
		{

			switch (copyKind) 
			{
				case CopyKind.ShallowCopy:
					{
						// A shallow copy still gets its own copy of the reference object, so
						// changing one entity's link never alters the source's link.
						linkedResource = source.linkedResource.ShallowCopy() as NamedObjectReference;

						InitializePrimitivesForCopy(source);
						InitializeForShallowCopy(source);
					}
					break;

				case CopyKind.DeepCopy:
					{
						// The same protocol is passed on so a reference already copied in this
						// operation is reused rather than copied again.
						linkedResource = source.linkedResource.DeepCopy(copyProtocol) as NamedObjectReference;

						InitializePrimitivesForCopy(source);
						InitializeForDeepCopy(source, copyProtocol);
					}
					break;

				// Only ShallowCopy and DeepCopy are handled. Any other CopyKind throws before
				// UpdateOwnerAfterCopy runs.
				default:
					// The unexpected value is named in the message to make diagnosis easier.
					string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());						
					throw new ArgumentException(errorMessage);
			}

			// This runs after either copy branch, so the fresh linked reference treats the new
			// copy as its owner rather than the source.
			UpdateOwnerAfterCopy(linkedResource);

		}


		#endregion Copying / Cloning

		#region Properties

		/// <summary>
		/// The linked global resource.
		/// </summary>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		[Category("Debug")]
		public NamedObjectReference LinkedResource
        {
            get
            {
                NamedObjectReference value;
                // Throw mode surfaces a failed check as an exception, so the out value is only
                // returned when the check passed.
                TryGetLinkedResource(out value, ErrorHandlingEnum.Throw);
                return value;
            }	
            set
            {
                TrySetLinkedResource(value, ErrorHandlingEnum.Throw);
            }	
        }



		/// <summary>
		/// The linked global resource.
		/// This is the GUI compatible property for the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		[Category("Content")]
		public NamedObjectReference LinkedResourceGui
        {
            get
            {
                NamedObjectReference value;
                // PropertyMessage mode records the error against "LinkedResourceGui" instead of
                // throwing. On failure the GUI gets null.
                TryGetLinkedResource(out value, ErrorHandlingEnum.PropertyMessage);
                return value;
            }	
            set
            {
                TrySetLinkedResource(value, ErrorHandlingEnum.PropertyMessage);
            }	
        }



		/// <summary>
		/// Direct internal getter method for the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <returns>Value of the property.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		private NamedObjectReference GetLinkedResource()
		{
				return linkedResource;
		}


		/// <summary>
		/// Direct internal setter method for the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		internal void SetLinkedResource(NamedObjectReference value)
		{
			// Reference equality means assigning the same reference object again raises no change
			// notification. Unlike SetOSResourceProperty, this setter records no undo command.
			if (linkedResource != value)
			{
				linkedResource = value;
				NotifyPropertyChanged("LinkedResource");
			}
		}


		/// <summary>
		/// Tries to set the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks> 
		private bool TrySetLinkedResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetLinkedResource(value, errorHandling, messages))
			{
				SetLinkedResource(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Tries to set the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks> 
		public bool TrySetLinkedResource(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			// ReturnValue mode reports failures through the result and the messages array.
			return TrySetLinkedResource(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		internal bool InternalCheckSetLinkedResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		public bool CheckSetLinkedResource(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetLinkedResource(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		internal bool CheckSetLinkedResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In PropertyMessage mode, any earlier error for this property is removed first, so
			// messages shown in the GUI reflect only this check.
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(LinkedResourcePropertyName);
			}
			
			// Writability is checked first. The && operators stop at the first failure, so later
			// checks do not run and add no messages.
			bool result = this.CheckIsWriteable(errorHandling, messages);			
			result = result && CheckLinkedResource(errorHandling, messages);

			result = result && InternalCheckSetLinkedResource(value, errorHandling, messages);
			
		    return result;
		}



		/// <summary>
		/// Tries to get the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		private bool TryGetLinkedResource(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetLinkedResource(errorHandling, messages))
			{
				value = this.GetLinkedResource();
			}
			else
			{
				result = false;
				// A failed read gives null instead of the stored reference.
				value = null;
			}
			
			return result;
		}


		/// <summary>
		/// Tries to get the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		public bool TryGetLinkedResource(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetLinkedResource(out value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		internal bool InternalCheckGetLinkedResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be queried.
		/// </summary>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		public bool CheckGetLinkedResource(params EntityMessageContainer[] messages)
		{
			return CheckGetLinkedResource(ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="LinkedResource">LinkedResource</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		internal bool CheckGetLinkedResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Stale property errors are cleared here, as in the set check. Reads do not need the
			// entity to be writeable.
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(LinkedResourcePropertyName);
			}
			
			bool result = this.CheckLinkedResource(errorHandling, messages);				

			result = result && InternalCheckGetLinkedResource(errorHandling, messages);
			
			return result; 
		}


		/// <summary>
		/// Checks for possible errors for the <see cref="LinkedResource">LinkedResource</see> property.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if there are no errors, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		private bool CheckLinkedResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckLinkedResource(errorHandling, messages);
			return result;
		}


		/// <summary>
		/// Allows checking if data validations for the property <see cref="LinkedResource">LinkedResource</see> are satisfied 
		/// without examining the validation rule markers. Checking indirect dependencies is currently not completely supported and might return incorrect results.
		/// </summary>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "LinkedResourceGui"</para>
		/// </remarks>
		private bool InternalCheckLinkedResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		[Category("Debug")]
		public OSResource LinkedResourceTarget
        {
			get
			{
				NamedObjectReference resultNamedObjectReference;
				this.TryGetLinkedResource(out resultNamedObjectReference, ErrorHandlingEnum.Throw);
				// If the link has no target, or its target is not an OSResource, this returns null
				// rather than throwing.
				return resultNamedObjectReference.NamedTarget as OSResource;
			}
		}
		///  <summary>
		/// The defines the rule which determines the licensing fee (example for OSEK usage fees where the different resource types make a difference).
		///  </summary> 
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		[Category("Debug")]
		public OSResourcePropertyType OSResourceProperty
        {
            get
            {
                OSResourcePropertyType value;
                TryGetOSResourceProperty(out value, ErrorHandlingEnum.Throw);
                return value;
            }	
            set
            {
                TrySetOSResourceProperty(value, ErrorHandlingEnum.Throw);
            }	
        }



		///  <summary>
		/// The defines the rule which determines the licensing fee (example for OSEK usage fees where the different resource types make a difference).
		///  This is the GUI compatible property for the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		///  </summary>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		[Category("Content")]
		public OSResourcePropertyType OSResourcePropertyGui
        {
            get
            {
                OSResourcePropertyType value;
                // On failure the GUI gets Internal.
                TryGetOSResourceProperty(out value, ErrorHandlingEnum.PropertyMessage);
                return value;
            }	
            set
            {
                TrySetOSResourceProperty(value, ErrorHandlingEnum.PropertyMessage);
            }	
        }



		/// <summary>
		/// Direct internal getter method for the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <returns>Value of the property.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		private OSResourcePropertyType GetOSResourceProperty()
		{
				return osResourceProperty;
		}


		/// <summary>
		/// Direct internal setter method for the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		internal void SetOSResourceProperty(OSResourcePropertyType value)
		{
			// An unchanged enum value makes no undo entry and no notification.
			if (osResourceProperty != value)
			{
				// The undo command is created before the field changes, so it captures the old
				// value alongside the new one.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSResourceProperty", osResourceProperty, value);
				osResourceProperty = value;
				NotifyPropertyChanged("OSResourceProperty");
			}
		}


		/// <summary>
		/// Tries to set the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		///  </summary>
		/// <param name="value">New value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks> 
		private bool TrySetOSResourceProperty(OSResourcePropertyType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetOSResourceProperty(value, errorHandling, messages))
			{
				SetOSResourceProperty(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Tries to set the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks> 
		public bool TrySetOSResourceProperty(OSResourcePropertyType value, params EntityMessageContainer[] messages)
		{
			return TrySetOSResourceProperty(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		internal bool InternalCheckSetOSResourceProperty(OSResourcePropertyType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		public bool CheckSetOSResourceProperty(OSResourcePropertyType value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSResourceProperty(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		internal bool CheckSetOSResourceProperty(OSResourcePropertyType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(OSResourcePropertyPropertyName);
			}
			
			bool result = this.CheckIsWriteable(errorHandling, messages);			
			result = result && CheckOSResourceProperty(errorHandling, messages);

			result = result && InternalCheckSetOSResourceProperty(value, errorHandling, messages);
			
		    return result;
		}



		/// <summary>
		/// Tries to get the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		private bool TryGetOSResourceProperty(out OSResourcePropertyType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetOSResourceProperty(errorHandling, messages))
			{
				value = this.GetOSResourceProperty();
			}
			else
			{
				result = false;
				// When the read check fails, the result is Internal, not the stored value. Callers
				// must check the return value to tell a real Internal apart from a failed read.
				value = OSResourcePropertyType.Internal;
			}
			
			return result;
		}


		/// <summary>
		/// Tries to get the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		public bool TryGetOSResourceProperty(out OSResourcePropertyType value, params EntityMessageContainer[] messages)
		{
			return TryGetOSResourceProperty(out value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		internal bool InternalCheckGetOSResourceProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be queried.
		/// </summary>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		public bool CheckGetOSResourceProperty(params EntityMessageContainer[] messages)
		{
			return CheckGetOSResourceProperty(ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSResourceProperty">OSResourceProperty</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		internal bool CheckGetOSResourceProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(OSResourcePropertyPropertyName);
			}
			
			bool result = this.CheckOSResourceProperty(errorHandling, messages);				

			result = result && InternalCheckGetOSResourceProperty(errorHandling, messages);
			
			return result; 
		}


		/// <summary>
		/// Checks for possible errors for the <see cref="OSResourceProperty">OSResourceProperty</see> property.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if there are no errors, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		private bool CheckOSResourceProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckOSResourceProperty(errorHandling, messages);
			return result;
		}


		/// <summary>
		/// Allows checking if data validations for the property <see cref="OSResourceProperty">OSResourceProperty</see> are satisfied 
		/// without examining the validation rule markers. Checking indirect dependencies is currently not completely supported and might return incorrect results.
		/// </summary>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSResourcePropertyGui"</para>
		/// </remarks>
		private bool InternalCheckOSResourceProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		[Category("Debug")]
		public OSConfiguration OSConfiguration
        {
            get
            {
                OSConfiguration value;
                TryGetOSConfiguration(out value, ErrorHandlingEnum.Throw);
                return value;
            }	
            set
            {
                TrySetOSConfiguration(value, ErrorHandlingEnum.Throw);
            }	
        }


		///  <summary>
		/// The parent instance.
		///  This is the GUI compatible property for the <see cref="OSConfiguration">OSConfiguration</see> property.
		///  </summary>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		[Category("Content")]
		public OSConfiguration OSConfigurationGui
        {
            get
            {
                OSConfiguration value;
                // On failure the GUI gets null.
                TryGetOSConfiguration(out value, ErrorHandlingEnum.PropertyMessage);
                return value;
            }	
            set
            {
                TrySetOSConfiguration(value, ErrorHandlingEnum.PropertyMessage);
            }	
        }



		/// <summary>
		/// Direct internal getter method for the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <returns>Value of the property.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		private OSConfiguration GetOSConfiguration()
		{
				// The owner is stored as Owner and cast here. An owner of another type throws
				// InvalidCastException, so reads should go through TryGetOSConfiguration, whose
				// subsetted-property check runs first.
				return (OSConfiguration)Owner;
		}


		/// <summary>
		/// Direct internal setter method for the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		internal void SetOSConfiguration(OSConfiguration value)
		{
			// Setting the owner goes through the base Owner property, which is shared with every
			// other owner-based role of this entity.
			if (Owner != value)
			{
				Owner = value;
				NotifyPropertyChanged("OSConfiguration");
			}
		}


		/// <summary>
		/// Tries to set the <see cref="OSConfiguration">OSConfiguration</see> property.
		///  </summary>
		/// <param name="value">New value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks> 
		private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetOSConfiguration(value, errorHandling, messages))
			{
				SetOSConfiguration(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Tries to set the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <param name="value">New value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be set.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks> 
		public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return TrySetOSConfiguration(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSConfiguration(value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be set.
		/// </summary>
		/// <param name="value">The new value of the property.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be assigned to the property, <c>false</c> if message handling is other than Throw and there is an Error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}
			
			bool result = this.CheckIsWriteable(errorHandling, messages);			
			result = result && CheckOSConfiguration(errorHandling, messages);
			// Before an owner change, CheckSetOwner validates the new owner on top of the
			// writability check.
			result = result && CheckSetOwner(value, errorHandling, messages);

			result = result && InternalCheckSetOSConfiguration(value, errorHandling, messages);
			
		    return result;
		}



		/// <summary>
		/// Tries to get the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetOSConfiguration(errorHandling, messages))
			{
				value = this.GetOSConfiguration();
			}
			else
			{
				result = false;
				// A failed read gives null even when an owner is set.
				value = null;
			}
			
			return result;
		}


		/// <summary>
		/// Tries to get the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <param name="value">The value might be unset if the function was not successful.</param>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns>Indicates if the value could be queried successfully.</returns> 
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return TryGetOSConfiguration(out value, ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// CheckGetOwner is also called by CheckGetOSConfiguration just before this, so the
			// owner check runs twice on each read.
			bool result = CheckGetOwner(errorHandling, messages);
			// This checks that Owner is usable as an OSConfiguration before GetOSConfiguration
			// casts it.
			result = result && EntityBase.CheckGetSubsettedProperty<OSConfiguration>(Owner, "Owner", "OSConfiguration", this, errorHandling, messages);
			return result;
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be queried.
		/// </summary>
        /// <param name="messages">Messages/Exceptions that occurred (will not be changed, if no error occurs).</param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
		{
			return CheckGetOSConfiguration(ErrorHandlingEnum.ReturnValue, messages);
		}


		/// <summary>
		/// Allows analyzing how the <see cref="OSConfiguration">OSConfiguration</see> property can be queried.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}
			
			bool result = this.CheckOSConfiguration(errorHandling, messages);				
			result = result && CheckGetOwner(errorHandling, messages);

			result = result && InternalCheckGetOSConfiguration(errorHandling, messages);
			
			return result; 
		}


		/// <summary>
		/// Checks for possible errors for the <see cref="OSConfiguration">OSConfiguration</see> property.
		/// </summary>
		/// <param name="errorHandling">The error handling strategy.<see cref="ErrorHandlingEnum"/></param>
		/// <returns><c>true</c> if there are no errors, <c>false</c> if message handling is other than Throw and there is an error.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckOSConfiguration(errorHandling, messages);
			return result;
		}


		/// <summary>
		/// Allows checking if data validations for the property <see cref="OSConfiguration">OSConfiguration</see> are satisfied 
		/// without examining the validation rule markers. Checking indirect dependencies is currently not completely supported and might return incorrect results.
		/// </summary>
		/// <returns><c>true</c> if value could be queried for the property, <c>false</c> if errors occurred.</returns>
		/// <remarks>
		/// <para>Visible name: "OSConfigurationGui"</para>
		/// <para>Referenced entity: "OSConfiguration"</para>
		/// </remarks>
		private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		#endregion Properties

		#region public methods



		/// <summary>
		/// Initializes all fields with their default values.
		/// </summary>
		private void Initialize()
		{
			
			// Every instance starts with a reference object whose target is null, so
			// LinkedResource never returns null after initialization. The fallback in
			// TryGetLinkedResource is the only way to get a null.
			linkedResource = new NamedObjectReference(null, typeof(OSResource));


		}



        /// <summary>
        ///  Initializes the instance by the constructor.
        /// </summary>
		/// <remarks>
		/// Constructors initializes all fields to their default values, then calls 
		/// <see cref="InternalInitialize()">InternalInitialize()</see>.
		/// </remarks>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();

			// This runs only for exact OSResource instances. Derived types skip it here, which
			// stops roles being registered or the entity being persisted before the subclass
			// constructor has finished.
			if (GetType() == typeof(OSResource))
			{
				InitializeSubsettedRolls();
			}
			// Persistence is the last step, after the fields, internal initialization and
			// subsetted roles are in place.
			if (GetType() == typeof(OSResource))
			{
				MakePersistent();
			}
		}



        /// <summary>
        /// This method is automatically called at the end of the constructor
        /// and after the initialization by the OR mapper.
        /// </summary>
		private void InternalInitialize()
		{
		}


        /// <summary>
        ///  Initializes the instance with its default values.
        /// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			
			InternalInitialize();
			// The same exact-type guard as the constructor path applies. Objects loaded by the OR
			// mapper are not made persistent again here.
			if (GetType() == typeof(OSResource))
			{
				InitializeSubsettedRolls();
			}
		}

        /// <summary>
        /// Initializes the copy instance.        
        /// </summary>
        /// <param name="source">Object to copy from.</param>
        /// <param name="copyProtocol">Protocol to track already copied elements.<see cref="ICopyProtocol"/></param>   
		/// <seealso cref="InitializeForDeepCopy"/>
        /// <seealso cref="ShallowCopy"/>
		private void InitializeForDeepCopy(OSResource source, ICopyProtocol copyProtocol)
		{
		}


        /// <summary>
        /// Initializes the copy instance.
        /// </summary>
        /// <param name="source">Object to copy from.</param>
        /// <seealso cref="InitializeForShallowCopy"/>
        /// <seealso cref="DeepCopy"/>	
		private void InitializeForShallowCopy(OSResource source)
		{
		}



		/// <summary>
		///  Creates a deep copy of itself.
		/// </summary>
		/// <param name="protocol">Protocol to track already copied elements.<see cref="ICopyProtocol"/></param>
		/// <returns>Deep copy of itself.</returns>
		/// <seealso cref="ShallowCopy"/>
        /// <remarks>
        /// <para><b>Deep copy:</b> Same class as source instance. Copy of all 
        /// owned entities and referenced entities which are also in the list
        /// of owned entities, recursively.
        /// </para>
        /// <para>
        /// Examples for owned entities: System/Organization/Element contained 
        /// in System/Organization
        /// </para><para>
        /// Examples for referenced entities: System/Organization/Function has a 
        /// reference to another Function, System/Organization/Element has a 
        /// reference to some Code entity.
        /// </para>
        /// </remarks>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps sources to copies. Returning the recorded copy keeps a resource
			// reached twice in one deep copy, or through a cycle, from being duplicated.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			OSResource result = new OSResource(this, CopyKind.DeepCopy, copyProtocol);
			// The copy constructor alone leaves the copy half set up, so the copy is also run
			// through the OR-mapper initialization. That re-runs InternalInitialize and, for exact
			// OSResource instances, registers the copied linked resource as an owned entity under
			// "LinkedResource".
			result.InitializeByORMapper();   // for compatibility with a former implementation where the constructor didn't initialize the attributes

			return result;
		}



		/// <summary>
		///  Creates a shallow copy of itself.
		/// </summary>
		/// <returns>Shallow copy of itself.</returns>
		/// <seealso cref="DeepCopy"/>
        /// <remarks>
        /// <para><b>Shallow copy:</b> Same class as source instance. Copy of 
        /// all attributes, reference to owner.
        /// </para>
        /// <para>
        /// Example for attributes: System/Organization/Element has a Name 
        /// attribute, for instance.
        /// </para>
        /// </remarks>
		public override object ShallowCopy()
		{
			// No protocol is needed, because a shallow copy does not recurse into owned entities.
			OSResource result = new OSResource(this, CopyKind.ShallowCopy, null);
			// After construction, the shallow copy gets an extra base-level initialization from
			// the source.
			result.InitializeShallowCopy(this);
			return result;
		}


		/// <summary>
        ///  Copies the values of the primitive properties for the copy methods.
		/// </summary>
        /// <para>
		/// <b>If you define/delete primitive properties (attributes) you have to update this method!</b>
        /// </para>
		private void InitializePrimitivesForCopy(OSResource source)
		{
			// This is the only primitive field that gets copied. The linked reference and the
			// owner are handled separately by the copy constructor.
			osResourceProperty = source.osResourceProperty;

		}
		#endregion nonpublic methods

		#region IEntity implementation

			/// <summary> 
			///  Initializes subsetted roles. Should be called by the constructor.
		    /// </summary>
		    protected override void InitializeSubsettedRolls()
		    {

				((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(linkedResource, this, "LinkedResource");
				// The link is registered as an owned entity before the base roles, so it takes
				// part in ownership enumeration and copying.
				base.InitializeSubsettedRolls();
		    }


		#endregion IEntity
	}
}
