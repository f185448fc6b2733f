/*
 * Holds an owned list of DataSRMapping entities inside an ECU configuration container and exposes
 * it through a read-only getter chain with error-handling modes. Initialize creates the list, so
 * both the public and the ORM constructor produce an empty, non-null list.
 * InitializeSubsettedRolls registers that list in OwnedEntities. A deep copy copies the list
 * through the copy protocol, while a shallow copy uses the list's own ShallowCopy.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	[Serializable]
	public class DataMappings : torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer
	{

		#region Constants
        private const string DataSRMappingsPropertyName = "DataSRMappings";
        #endregion Constants
		#region Entity Construction

		/// <summary>
		/// Builds the empty list first, then, for the exact type only, registers it as owned and
		/// makes the object persistent.
		/// </summary>
		public DataMappings () : base(true)
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Initialize runs here as well, so the list exists before InitializeByORMapper registers
		/// it.
		/// </summary>
		public DataMappings (ORInitialize init) : base(init)
		{
			Initialize();
		}

		/// <summary>
		/// This constructor does not call Initialize, so the list comes only from the source's
		/// list.
		/// </summary>
		protected DataMappings(DataMappings source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{

				case CopyKind.DeepCopy:
				// The as cast yields null if the copy is not an EntityList<DataSRMapping>.
				dataSRMappings = source.dataSRMappings.DeepCopy(copyProtocol) as EntityList<DataSRMapping>;
					InitializeForDeepCopy(source, copyProtocol);
				break;
				case CopyKind.ShallowCopy:
				dataSRMappings = source.dataSRMappings.ShallowCopy() as EntityList<DataSRMapping>;
					InitializeForShallowCopy(source);
				break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

        #endregion Entity Construction

		#region Association Getters
		/// <summary>
		/// There is no setter, so the list reference cannot be replaced from outside. In
		/// ErrorException mode, a failed check that does not throw yields null.
		/// </summary>
		public IEntityList<DataSRMapping> DataSRMappings
		{
			get
			{
				IEntityList<DataSRMapping> value;
				TryGetDataSRMappings(out value, ErrorHandlingEnum.ErrorException);
				return value;
			}
		}

		private IEntityList<DataSRMapping> GetDataSRMappings()
		{
			return dataSRMappings;
		}
		
		private bool TryGetDataSRMappings(out IEntityList<DataSRMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;

			if (CheckGetDataSRMappings(errorHandling, messages ))
			{
				value = GetDataSRMappings();
			}
			else
			{
				success = false;
				value = default(IEntityList<DataSRMapping>);
			}
			return success;
		}

		public bool TryGetDataSRMappings(out IEntityList<DataSRMapping> value, params EntityMessageContainer[] messages)
		{
			return TryGetDataSRMappings(out value,ErrorHandlingEnum.ErrorStringSource, messages);
		}

		internal bool InternalCheckGetDataSRMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		public bool CheckGetDataSRMappings( params EntityMessageContainer[] messages)
		{
			return CheckGetDataSRMappings( ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// Clears the GUI error for DataSRMappings, then runs two checks that both return true, so
		/// the getter always returns the field.
		/// </summary>
		internal bool CheckGetDataSRMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorToGuiPropertySource)
			{
				PropertyErrorMessages.Remove(DataSRMappingsPropertyName);
			}
			bool success = CheckDataSRMappings(errorHandling, messages );
			success = success && InternalCheckGetDataSRMappings(errorHandling, messages);
			return success;
		}

		private bool CheckDataSRMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckDataSRMappings( errorHandling, messages);
			return success;
		}
		private bool InternalCheckDataSRMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion Association Getters

		#region ORMapper initialization
		private void Initialize()
		{
				dataSRMappings = new EntityList<DataSRMapping>();
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			if (GetType() == typeof(DataMappings))
				InitializeSubsettedRolls();
			
			if (GetType() == typeof(DataMappings))
				MakePersistent();
		}

		private void InternalInitialize()
		{
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(DataMappings))
				InitializeSubsettedRolls();
		}
		#endregion ORMapper initialization

		#region DeepCopy and ShallowCopy

		private void InitializeForDeepCopy(DataMappings source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(DataMappings source)
		{
		}

		/// <summary>
		/// A copy already recorded in the protocol is reused, so each DataMappings is duplicated at
		/// most once per deep copy.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			DataMappings retval = new DataMappings(this, CopyKind.DeepCopy, copyProtocol);
			retval.InitializeByORMapper();
			return retval;
		}
		public override object ShallowCopy()
		{
			DataMappings retval = new DataMappings(this, CopyKind.ShallowCopy, null);
			retval.InitializeShallowCopy(this);
			return retval;
		}

		#endregion DeepCopy and ShallowCopy

		#region AutomaticallyImplementedMembers

		private EntityList<DataSRMapping> dataSRMappings;

		/// <summary>
		/// Must run after the list exists. Both constructor paths call Initialize before this can
		/// run, via InitializeByConstructor or InitializeByORMapper.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			OwnedEntities.RegisterEntityList(dataSRMappings);
			base.InitializeSubsettedRolls();
		}
		#endregion AutomaticallyImplementedMembers
	}
}
