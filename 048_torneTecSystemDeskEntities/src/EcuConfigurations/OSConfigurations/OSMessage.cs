namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel;


	using torneTec.Common.MessageHandler;

	using torneTec.SystemDesk.Components.Pool;




	using torneTec.SystemDesk.Entities.Properties;


	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;

    using torneTec.SystemDesk.Entities.Simulations;

	using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;


	using torneTec.SystemDesk.Entities.EntityFoundation;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;








	
	
	
	
	
	

	/// <summary>
	/// Represents an OSMessage which contains information about sending or receiving of a message.
	/// </summary>
	
	
	[Serializable]
	[NotificationDelegation("OSConfiguration", "Owner")]
	public class OSMessage : EcuConfigurationContainer
													
	{

		#region constants
		#region static images
		/// <summary>
		/// Holds the IComparable.Icon image definition of this class.
		/// </summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>
			("Entities.EcuConfigurations.OSConfigurations.OSMessageDefault", EcuConfigurationsResources.OSMessageDefault);



		/// <summary>
		/// Holds the all the images that are defined in this class.
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = { DefaultIcon };
		#endregion

		#region properties
		/// <summary>
		/// These names key entries in PropertyErrorMessages. Each must match the name of the
		/// matching Gui property, because the InitException checks clear the stored error under
		/// this key before they check again.
		/// </summary>
		private const string OSMessagePropertyPropertyName = "OSMessagePropertyGui";
		private const string OSMsgNotificationPropertyName = "OSMsgNotificationGui";

		private const string OSConfigurationPropertyName = "OSConfigurationGui";



		#endregion properties

		#endregion constants


		#region Attributes
		private System.Guid osMsgNotificationId;
		private torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSMessageProperty osMessageProperty;
		private torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.IOSMsgNotification osMsgNotification;
		private System.Guid osMessagePropertyId;
		#endregion Attributes

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessage"/> class.
		/// </summary>
		public OSMessage()
			: base(true)
		{
			// The base is built with true before this runs. Initialization happens here and not in
			// the ORInitialize constructor, which only calls Initialize and leaves the rest to
			// InitializeByORMapper.
			InitializeByConstructor();
		}
		#endregion Constructor

		#region inherited member overrides
		/// <summary>
		/// Gets the qualified name of the object. This qualified name is
		/// a path to the object from the root node.
		/// </summary>
		public override Pathname QualifiedName
		{
			get
			{
				// A message without a readable name gets an empty path, so no segments are built
				// from a missing name.
				if (this.CheckGetName())
				{
					// The short-circuit order matters. The owner is read only after its check
					// passes, and its own path only after CheckGetQualifiedName passes. For an
					// owner at A/B and a message named M, the result is A/B/Messages/M. Without a
					// usable owner the path is just M.
					if (this.CheckGetOSConfiguration() && this.OSConfiguration != null && this.OSConfiguration.CheckGetQualifiedName())
						return this.OSConfiguration.QualifiedName.AppendPathSegment("Messages").AppendPathSegment(this.Name);
					else
						return new Pathname(this.Name);
				}
				else
					return new Pathname();
			}
		}

		/// <summary>
		/// Returns the entity images and entity image links to which a single image can be connected. Each value is a pair consisting of a
		/// unique identifier for the image and the image itself.
		/// </summary>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// This merges this class's icon table into the base dictionary, so the images of
				// the base type stay available.
				return (base.EntityImages.AddRange(OSMessage.AllIcons));
			}
		}

		/// <summary>
		/// Gets the image definition which is used if no specific image is assigned by a <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.IImageProvider`1" /> implementation method.
		/// </summary>
		/// <value>The default image information.</value>
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get { return DefaultIcon; }
		}


		/// <summary>
		/// Gets a flag which tells whether the entities of the type are visible if the visibility filter is active.
		/// </summary>
		/// <value><c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.</value>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the qualified name of the entity relative to its visible level. The visible qualified name is the path to
		/// the entity container structure. The entity container structure is the tree which is visible in the tree view when
		/// the visibility filter is active.
		/// </summary>
		/// <value>The qualified name.</value>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
            get
            {
                if (this.CheckGetName())
				{
                    // This mirrors QualifiedName but starts from the owner's visible path. The
                    // guard still tests CheckGetQualifiedName, not a visible-name check. Keep the
                    // two properties in step when you change either one.
                    if (this.CheckGetOSConfiguration() && this.OSConfiguration != null && this.OSConfiguration.CheckGetQualifiedName())
                        return this.OSConfiguration.VisibleQualifiedName.AppendPathSegment("Messages").AppendPathSegment(this.Name);
                    else
						return new Pathname(this.Name);
				}
				else
					return new Pathname();
			}
		}

		/// <summary>
		/// Returns the browsable entity for this entity in the browse structure, which can either be the current instance
		/// or another entity.
		/// </summary>
		/// <returns>The browsable entity.</returns>
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			// The message is its own browsable level, so VisibleQualifiedName always ends in this
			// entity's name.
			return this;
		}

		#endregion inherited member overrides





		#region OR Mapper constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessage"/> class.
		/// </summary>
		/// <param name="init">The init.</param>
		public OSMessage(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
		#endregion

		#region Copy constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessage"/> class.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="copyKind">Kind of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		
		
		
		
		protected OSMessage(OSMessage source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Each copy kind treats the two owned references differently. A deep copy clones them
			// and moves their ownership to the copy. A shallow copy shares the same instances with
			// the source.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// A null reference stays null, so a copy of a message without a property also
					// has none.
					if (source.osMessageProperty != null)
						this.osMessageProperty = source.osMessageProperty.DeepCopy(copyProtocol) as OSMessageProperty;
					else
						this.osMessageProperty = null;
					if (source.osMsgNotification != null)
						this.osMsgNotification = ((EcuConfigurationContainer)source.osMsgNotification).DeepCopy(copyProtocol) as IOSMsgNotification;
					else
						this.osMsgNotification = null;
					// Ownership is moved only after both clones exist. Each clone then points back
					// to this copy, not to the source.
					this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.osMsgNotification);
					this.UpdateOwnerAfterCopy(this.osMessageProperty);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					// Only the references are copied here. The shared objects keep their existing
					// owner and are not registered again.
					this.osMessageProperty = source.osMessageProperty;
					this.osMsgNotification = source.osMsgNotification;
					this.InitializeForShallowCopy(source);
					break;
				default:
					// Any CopyKind value other than the two handled above fails loudly instead of
					// giving a half-built copy.
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
		}
		#endregion


		#region subsetted roll handling OSMessageProperty

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSMessageProperty.</value>
		[Category("Debug")]
		public OSMessageProperty OSMessageProperty
		{
			get
			{
                // The plain accessor uses ErrorHandlingEnum.None. When the check fails, it returns
                // null without raising anything. The Gui variant uses InitException and keeps the
                // error message for display.
                TryGetOSMessageProperty(out OSMessageProperty value, ErrorHandlingEnum.None);
				return value;
			}
			set { this.TrySetOSMessageProperty(value, ErrorHandlingEnum.None); }
		}

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSMessageProperty.</value>
		[Category("Content")]
		public OSMessageProperty OSMessagePropertyGui
		{
			get
			{
                TryGetOSMessageProperty(out OSMessageProperty value, ErrorHandlingEnum.InitException);
				return value;
			}
			set { this.TrySetOSMessageProperty(value, ErrorHandlingEnum.InitException); }
		}

		private OSMessageProperty GetOSMessageProperty()
		{
			return this.osMessageProperty;
		}

		internal void SetOSMessageProperty(OSMessageProperty value)
		{
			// This only sends a change notification when the reference really differs, so setting
			// the same instance again does nothing. Unlike the notification setter, it records no
			// undo command.
			if(this.osMessageProperty != value)
			{
                this.osMessageProperty = value;
				NotifyPropertyChanged("OSMessageProperty");
			}
		}





        /// <summary>
        /// This returns false and leaves the field unchanged when any check fails. Callers of the
        /// public overload get their messages through the params array.
        /// </summary>
        private bool TrySetOSMessageProperty(OSMessageProperty value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if(this.CheckSetOSMessageProperty(value, errorHandling, messages))
				this.SetOSMessageProperty(value);
			else
				result = false;

			return result;
		}

		/// <summary>
		/// Sets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetOSMessageProperty(OSMessageProperty value, params EntityMessageContainer[] messages)
		{
			return this.TrySetOSMessageProperty(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckSetOSMessageProperty(OSMessageProperty value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Checks the set of the attribute.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetOSMessageProperty(OSMessageProperty value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetOSMessageProperty(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckSetOSMessageProperty(OSMessageProperty value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The earlier error for the Gui property is dropped first, so that a successful check
			// leaves no stale message behind.
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSMessagePropertyPropertyName);

			// The write check comes first and the following checks are chained with &&. Once the
			// entity is read-only, no later check runs or adds messages.
			bool result  = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckOSMessageProperty(errorHandling, messages);
			result = result && this.InternalCheckSetOSMessageProperty(value, errorHandling, messages);

			return result;
		}

		private bool TryGetOSMessageProperty(out OSMessageProperty value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// When the check fails, the out value is set to null. Callers cannot tell a failed
			// read from an empty property except by the return value.
			if (this.CheckGetOSMessageProperty(errorHandling, messages))
			{
				value = this.GetOSMessageProperty();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		/// <summary>
		/// Gets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool TryGetOSMessageProperty(out OSMessageProperty value, params EntityMessageContainer[] messages)
		{
			return this.TryGetOSMessageProperty(out value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckGetOSMessageProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Checks the get of the attribute.
		/// </summary>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool CheckGetOSMessageProperty(params EntityMessageContainer[] messages)
		{
			return this.CheckGetOSMessageProperty(ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckGetOSMessageProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSMessagePropertyPropertyName);
			
			bool result = this.CheckOSMessageProperty(errorHandling, messages);
			result = result && this.InternalCheckGetOSMessageProperty(errorHandling, messages);

			return result;
		}



		private bool CheckOSMessageProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && this.InternalCheckOSMessageProperty(errorHandling, messages);

			return result;
		}

		private bool InternalCheckOSMessageProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion OSMessageProperty


		#region subsetted roll handling OSMsgNotification

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSMsgNotification.</value>
		[Category("Debug")]
		public IOSMsgNotification OSMsgNotification
		{
			get
			{
                TryGetOSMsgNotification(out IOSMsgNotification value, ErrorHandlingEnum.None);
				return value;
			}
			set { this.TrySetOSMsgNotification(value, ErrorHandlingEnum.None); }
		}

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSMsgNotificationGui.</value>
		[Category("Content")]
		public IOSMsgNotification OSMsgNotificationGui
		{
			get
			{
                TryGetOSMsgNotification(out IOSMsgNotification value, ErrorHandlingEnum.InitException);
				return value;
			}
			set { this.TrySetOSMsgNotification(value, ErrorHandlingEnum.InitException); }
		}

		private IOSMsgNotification GetOSMsgNotification()
		{
			return this.osMsgNotification;
		}

		internal void SetOSMsgNotification(IOSMsgNotification value)
		{
			if(this.osMsgNotification != value)
			{
				// The undo command is recorded before the field changes, with the old and new
				// values. This is why it must come before the assignment and only when the
				// reference differs.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSMsgNotification", this.osMsgNotification, value);

                this.osMsgNotification = value;
				NotifyPropertyChanged("OSMsgNotification");
			}
		}

		private bool TrySetOSMsgNotification(IOSMsgNotification value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if(this.CheckSetOSMsgNotification(value, errorHandling, messages))
				this.SetOSMsgNotification(value);
			else
				result = false;

			return result;
		}

		/// <summary>
		/// Sets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetOSMsgNotification(IOSMsgNotification value, params EntityMessageContainer[] messages)
		{
			return this.TrySetOSMsgNotification(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckSetOSMsgNotification(IOSMsgNotification value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set of the attribute.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetOSMsgNotification(IOSMsgNotification value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetOSMsgNotification(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckSetOSMsgNotification(IOSMsgNotification value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSMsgNotificationPropertyName);

			bool result  = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckOSMsgNotification(errorHandling, messages);
			result = result && this.InternalCheckSetOSMsgNotification(value, errorHandling, messages);

			return result;
		}

		private bool TryGetOSMsgNotification(out IOSMsgNotification value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetOSMsgNotification(errorHandling, messages))
			{
				value = this.GetOSMsgNotification();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		/// <summary>
		/// Gets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool TryGetOSMsgNotification(out IOSMsgNotification value, params EntityMessageContainer[] messages)
		{
			return this.TryGetOSMsgNotification(out value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckGetOSMsgNotification(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the get of the attribute.
		/// </summary>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool CheckGetOSMsgNotification(params EntityMessageContainer[] messages)
		{
			return this.CheckGetOSMsgNotification(ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckGetOSMsgNotification(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSMsgNotificationPropertyName);
			
			bool result = this.CheckOSMsgNotification(errorHandling, messages);
			result = result && this.InternalCheckGetOSMsgNotification(errorHandling, messages);

			return result;
		}



		private bool CheckOSMsgNotification(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && this.InternalCheckOSMsgNotification(errorHandling, messages);

			return result;
		}

		private bool InternalCheckOSMsgNotification(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion OSMsgNotification


		#region subsetted roll handling OSConfiguration

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSConfiguration.</value>
		[Category("Debug")]
		public OSConfiguration OSConfiguration
		{
			get
			{
                TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum.None);
				return value;
			}
			set { this.TrySetOSConfiguration(value, ErrorHandlingEnum.None); }
		}

		/// <summary>
		/// Gets or sets the persistent attribute.
		/// </summary>
		/// <value>The OSConfiguration.</value>
		[Category("Content")]
		public OSConfiguration OSConfigurationGui
		{
			get
			{
                TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum.InitException);
				return value;
			}
			set { this.TrySetOSConfiguration(value, ErrorHandlingEnum.InitException); }
		}

		private OSConfiguration GetOSConfiguration()
		{
			// The OS configuration is stored nowhere else: it is the Owner. The cast throws if
			// Owner holds some other type.
			return (OSConfiguration)this.Owner;
		}

		internal void SetOSConfiguration(OSConfiguration value)
		{
			// Changing this reference moves the message to another owner. A null value detaches
			// it.
			if(this.Owner != value)
			{
                this.Owner = value;
				NotifyPropertyChanged("OSConfiguration");
			}
		}

		private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if(this.CheckSetOSConfiguration(value, errorHandling, messages))
				this.SetOSConfiguration(value);
			else
				result = false;

			return result;
		}

		/// <summary>
		/// Sets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return this.TrySetOSConfiguration(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set of the attribute.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetOSConfiguration(value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSConfigurationPropertyName);

			bool result  = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckOSConfiguration(errorHandling, messages);
			// CheckSetOwner gets the value as a HierarchicallyEntity, so the general owner rules
			// apply on top of the checks for this property.
			result = result && this.CheckSetOwner((HierarchicallyEntity)value, errorHandling, messages);
			result = result && this.InternalCheckSetOSConfiguration(value, errorHandling, messages);

			return result;
		}

		private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetOSConfiguration(errorHandling, messages))
			{
				value = this.GetOSConfiguration();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		/// <summary>
		/// Gets the property value with error handling.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return this.TryGetOSConfiguration(out value, ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetOwner(errorHandling, messages);
            // This checks that the Owner actually fills the OSConfiguration role before it is
            // handed out as one.
            result = result && EntityBase.CheckGetSubsettedProperty<Entities.EcuConfigurations.OSConfigurations.OSConfiguration>(this.Owner, "Owner", "OSConfiguration", this, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Checks the get of the attribute.
		/// </summary>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
		{
			return this.CheckGetOSConfiguration(ErrorHandlingEnum.OutputMessages, messages);
		}

		internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.InitException)
			    PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			
			bool result = this.CheckOSConfiguration(errorHandling, messages);
			// CheckGetOwner also runs again inside InternalCheckGetOSConfiguration, so with
			// OutputMessages a failure can be reported twice.
			result = result && this.CheckGetOwner(errorHandling, messages);
			result = result && this.InternalCheckGetOSConfiguration(errorHandling, messages);

			return result;
		}



		private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && this.InternalCheckOSConfiguration(errorHandling, messages);

			return result;
		}

		private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion OSConfiguration

		#region Initialization methods
		private void Initialize()
		{
		}

		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();

			// The exact type test keeps a subclass from registering its roles and making itself
			// persistent before its own constructor has run. A subclass has to do these steps
			// itself.
			if(this.GetType() == typeof(OSMessage))
				this.InitializeSubsettedRolls();


			// The entity becomes persistent last, after its roles are registered.
			if(this.GetType() == typeof(OSMessage))
				this.MakePersistent();
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Initializes object properties like a constructor.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();

			// Entities loaded by the OR mapper register their owned roles here instead of in a
			// constructor. The same exact-type rule applies.
			if(this.GetType() == typeof(OSMessage))
				this.InitializeSubsettedRolls();
		}

		private void InitializeForDeepCopy(OSMessage source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSMessage source)
		{
		}
		#endregion

		#region copy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps sources to copies, so an entity reached twice in one deep
			// copy is cloned only once. This also stops cycles.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			OSMessage retValue = new OSMessage(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy runs the same post-load initialization as a mapped entity, which
			// registers the cloned owned entities.
			retValue.InitializeByORMapper();

			return retValue;
		}

		/// <summary>
		/// Creates a new object that is a shallow copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a shallow copy of this instance.
		/// </returns>
		public override object ShallowCopy()
		{
			// No copy protocol is passed because the shallow path never clones anything.
			OSMessage retValue = new OSMessage(this, CopyKind.ShallowCopy, null);
			retValue.InitializeShallowCopy(this);

			return retValue;
		}
		#endregion

		#region Subsetted roll handling
		/// <summary>
		/// Initializes the subsetted rolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
            // Both owned references are registered under their property names, even when they are
            // null. The notification is cast to HierarchicallyEntity, which throws for an
            // implementation that does not derive from it.
            this.OwnedEntities.RegisterEntity(osMessageProperty, this, "OSMessageProperty");
            this.OwnedEntities.RegisterEntity((HierarchicallyEntity)osMsgNotification, this, "OSMsgNotification");
            base.InitializeSubsettedRolls();
		}

		#endregion

	}

}
