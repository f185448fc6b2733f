namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using System;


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
	/// Represents the OSMessageProperty.
	/// </summary>
	
	
	[Serializable]
	public abstract class OSMessageProperty : EcuConfigurationContainer
													
	{

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessageProperty"/> class.
		/// </summary>
		public OSMessageProperty()
			: base(true)
		{
			// The class is abstract, and its derived types supply the concrete kinds of property.
			// Unlike OSMessage, this does not register roles or make the entity persistent here.
			InitializeByConstructor();
		}
		#endregion Constructor

		#region OR Mapper constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessageProperty"/> class.
		/// </summary>
		/// <param name="init">The init.</param>
		public OSMessageProperty(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
		#endregion

		#region Copy constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OSMessageProperty"/> class.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="copyKind">Kind of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		
		
		
		
		protected OSMessageProperty(OSMessageProperty source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// This base has no own fields, so both copy kinds only call the empty hooks. Derived
			// copy constructors copy their own state.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					this.InitializeForShallowCopy(source);
					break;
				default:
					// Unknown CopyKind values are rejected in the same way as in OSMessage.
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
		}
		#endregion







		#region Initialization methods
		private void Initialize()
		{
		}

		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Initializes object properties like a constructor.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base mapper initialization runs first, so the local setup sees a fully loaded
			// entity.
			base.InitializeByORMapper();
			this.InternalInitialize();
		}

		private void InitializeForDeepCopy(OSMessageProperty source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSMessageProperty source)
		{
		}
		#endregion

		#region Subsetted roll handling
		/// <summary>
		/// Initializes the subsetted rolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
            // No owned roles are added at this level. Only the base registration runs.
            base.InitializeSubsettedRolls();
		}

		#endregion

	}

}
