using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{

	[Serializable]
    public class EcuConfigurationCommon : ModuleConfiguration
	{
		/// <summary>
		/// Must match the PdusGui property name, because error messages are keyed by it.
		/// </summary>
		private const string PdusPropertyName = "PdusGui";

		private EntityList<Pdu> pdus;


/// ***** Initialization *****

		public EcuConfigurationCommon() : base (true)
		{
			InitializeByConstructor();
		}

        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        [System.ComponentModel.Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get { return this.QualifiedName; }
        }

        [System.ComponentModel.Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
        	return this;
        }

		public EcuConfigurationCommon(ORInitialize init) : base(init)
		{
			// The mapper path only creates the empty list here; role registration happens later in
			// InitializeByORMapper, once loading is complete.
			Initialize();
		}

		/// <summary>
		/// Called if a EcuConfigurationCommon is created by a <see cref="ICopyProtocol">ICopyProtocol</see>. Copying a
		/// EcuConfigurationCommon is always done from a ICopyProtocol. Thus this code path is always executed.
		/// </summary>
		/// <param name="source">Source object for a copy.</param>
		/// <param name="copyKind">Kind of copy to be done.</param>
		protected EcuConfigurationCommon(EcuConfigurationCommon source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
			case CopyKind.DeepCopy:
				// The list's deep copy gets the same protocol, so a Pdu already copied elsewhere
				// in this operation is reused rather than copied twice.
				this.pdus = source.pdus.DeepCopy(copyProtocol) as EntityList<Pdu>;

				InitializeForDeepCopy(source, copyProtocol);
				break;
			case CopyKind.ShallowCopy:
				// A shallow copy gets its own list object; whether the Pdu entries are shared
				// depends on EntityList.ShallowCopy.
				this.pdus = source.pdus.ShallowCopy() as EntityList<Pdu>;
				InitializeForShallowCopy(source);
				break;
			default:
				// Any CopyKind other than DeepCopy or ShallowCopy is rejected, so no instance is
				// built with a null pdus list.
				string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new ArgumentException(message);
			}
		}


/// ***** Content *****

        [System.ComponentModel.Category("Debug")]
		public IEntityList<Pdu> Pdus
		{
		    get
		    {
				IEntityList<Pdu> value;
				// Ignore mode lets debug views read the list without touching error state; value
				// is null whenever the check fails.
				this.TryGetPdus(out value, ErrorHandlingEnum.Ignore);
                return value;
		    }
		}

        [System.ComponentModel.Category("Content")]
		public IEntityList<Pdu> PdusGui
		{
		    get
		    {
				IEntityList<Pdu> value;
				// PdusGui uses Force so that reading the grid property refreshes the messages kept
				// under PdusPropertyName.
				this.TryGetPdus(out value, ErrorHandlingEnum.Force);
                return value;
		    }
		}
		
		private IEntityList<Pdu> GetPdus()
		{
			return this.pdus;
		}
		
		private bool TryGetPdus(out IEntityList<Pdu> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
		
			if (CheckGetPdus(errorHandling, messages))
			{
				value = GetPdus();
			}
			else
			{
				success = false;
				value = null;
			}
			
			return success;
		}
		
		/// <summary>
		/// Checks if <see cref="EcuConfigurationCommon.Pdus" /> can be get with provided errorhandling.
		/// </summary>
		/// <param name="messages">An array of <see cref="EntityMessageContainer"/> where the messages should be stored.</param>
		/// <returns>
		/// <c>True</c>: <see cref="EcuConfigurationCommon.Pdus" /> can be get.
		/// <para/>
		/// <c>False</c>: <see cref="EcuConfigurationCommon.Pdus" /> cannot be get.
		/// </returns>
		public bool TryGetPdus(out IEntityList<Pdu> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPdus(out value, ErrorHandlingEnum.Normal, messages);
		}

		internal bool InternalCheckGetPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks all local and global conditions for <see cref="EcuConfigurationCommon.Pdus" />.
		/// </summary>
		/// <param name="messages">An array of <see cref="EntityMessageContainer"/> where the messages should be stored.</param>
		/// <returns>
		/// <c>True</c>: <see cref="EcuConfigurationCommon.Pdus" /> can be get (valid).
		/// <para/>
		/// <c>False</c>: <see cref="EcuConfigurationCommon.Pdus" /> cannot be get (invalid).
		/// </returns>
		public bool CheckGetPdus(params EntityMessageContainer[] messages)
		{
		    return this.CheckGetPdus(ErrorHandlingEnum.Normal, messages);
		}

		internal bool CheckGetPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Force clears stale error messages stored under the PdusGui name before checking
			// again, so the property grid shows only the current result.
			if (errorHandling == ErrorHandlingEnum.Force)
			{
				PropertyErrorMessages.Remove(PdusPropertyName);
			}

			bool result = CheckPdus(errorHandling, messages);
			// Short-circuits, so the internal check runs only after the general check has passed.
			result = result && InternalCheckGetPdus(errorHandling, messages);
			
			//return the outcome
			return result;
		}
				
		private bool CheckPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
		
			result = result && InternalCheckPdus(errorHandling, messages);

			return result;
		}
				
		private bool InternalCheckPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


/// ***** Initialize / DeepCopy / ShallowCopy *****

		private void Initialize()
        {
	        this.pdus = new EntityList<Pdu>();

        }

        private void InitializeByConstructor()
		{
		    Initialize();
			InternalInitialize();

            // The exact-type check runs role registration and persisting only when this class
            // itself is instantiated; a subclass constructor finishes its own setup first and is
            // expected to do these steps itself.
            if (this.GetType() == typeof(EcuConfigurationCommon))
            {
			    InitializeSubsettedRolls();
            }

			if (this.GetType() == typeof(EcuConfigurationCommon))
			{
				MakePersistent();
			}
		}
		
		private void InternalInitialize() { }
		
		/// <summary>
		/// Used by the OR-Mapper to initialize a object.
		/// </summary>
		public override void InitializeByORMapper()
		{
			//Call InitializeByORMapper of base instance
			base.InitializeByORMapper();
			
			InternalInitialize();

			if (this.GetType() == typeof(EcuConfigurationCommon))
			{
				InitializeSubsettedRolls();
			}
		}
		
		private void InitializeForDeepCopy(EcuConfigurationCommon source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(EcuConfigurationCommon source)
		{
		}
		
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			//If we already cloned the instance which called us, we return the pointer to the copied instance
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			EcuConfigurationCommon elementToCopy = new EcuConfigurationCommon(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy replays the OR-Mapper initialisation so the copied pdus list is
			// registered as owned content of the new instance rather than left unregistered.
			elementToCopy.InitializeByORMapper();
			return elementToCopy;
		}

		/// <summary>
		/// Creates a shallow copy of this EcuConfigurationCommon.
		/// </summary>
		/// <returns>The copied EcuConfigurationCommon.</returns>
		public override object ShallowCopy()
		{
			EcuConfigurationCommon elementToCopy = new EcuConfigurationCommon(this, CopyKind.ShallowCopy, null);
			elementToCopy.InitializeShallowCopy(this);
			return elementToCopy;
		}

		/// <summary>This method is used to initialize the subsetted roles.</summary>
		protected override void InitializeSubsettedRolls()
		{
			// The pdus list must be registered before the base registers its own roles, and it
			// must already exist, so Initialize has to run before this method on every path.
			this.OwnedEntities.RegisterEntityList(this.pdus);
			base.InitializeSubsettedRolls();
		}
	}
}
