/*
 * Abstract base for DataSR kind mappings that adds no state of its own. Its constructors, copy
 * hooks and initialization only pass through to EcuConfigurationContainer. Unlike the concrete
 * classes here, its InitializeByConstructor neither registers roles nor calls MakePersistent.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	[Serializable]
	public abstract class DataSRKindMapping : torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer
	{
		#region Entity Construction

		public DataSRKindMapping () : base(true)
		{
			InitializeByConstructor();
		}

		public DataSRKindMapping (ORInitialize init) : base(init)
		{
			Initialize();
		}

		/// <summary>
		/// Checks that the copy kind is valid. Both copy hooks are empty, so nothing happens beyond
		/// the base copy.
		/// </summary>
		protected DataSRKindMapping(DataSRKindMapping source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{

				case CopyKind.DeepCopy:
					InitializeForDeepCopy(source, copyProtocol);
				break;
				case CopyKind.ShallowCopy:
					InitializeForShallowCopy(source);
				break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

        #endregion Entity Construction

		#region ORMapper initialization
		private void Initialize()
		{
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Runs the base initialization, then the empty InternalInitialize.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
		}
		#endregion ORMapper initialization

		#region DeepCopy and ShallowCopy

		private void InitializeForDeepCopy(DataSRKindMapping source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(DataSRKindMapping source)
		{
		}

		#endregion DeepCopy and ShallowCopy

		/// <summary>
		/// There is no list to register, so this defers entirely to the base.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}
	}
}
