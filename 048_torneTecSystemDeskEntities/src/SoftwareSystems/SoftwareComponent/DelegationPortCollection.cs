using System;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
	/// <summary>
	/// Contains DelegationPortParts
	/// </summary>
	[System.SerializableAttribute()]
	public class DelegationPortCollection : EntityList<DelegationPortPart> {
		#region constructors
		internal DelegationPortCollection() {
			InitializeByConstructor();
		}

		/// <summary>
		/// In some cases (e.g. ORMapper) not all data is copied - the provided partial copy protocol acts as a filter
		/// containing which properties hold by another object (when deep copying), and therefore shouldn't be copied
		/// but been referenced.
		/// (Must be protected, since copying the collection directly is not allowed. Items contained in collection can be copied instead.)
		/// </summary>
		protected DelegationPortCollection(DelegationPortCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) {
			string errorMessage;
			switch (copyKind) {
				case CopyKind.ShallowCopy:
				case CopyKind.DeepCopy:
					break;
				default:
					errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw (new ArgumentException(errorMessage));
			}
		}
		#endregion

		#region public methods
		#region copy
		/// <summary>
		/// Returns the copy already recorded in the protocol for this collection, so a collection
		/// reached twice during one deep copy is copied once and shared references stay shared.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// The copy constructor throws ArgumentException for any CopyKind other than
			// ShallowCopy or DeepCopy.
			DelegationPortCollection newEntity = new DelegationPortCollection(this, CopyKind.DeepCopy, copyProtocol);
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		private void InitializeByConstructor() {
			Type type = this.GetType();
			// Subsetted roles are set up only when the runtime type is exactly this class, so a
			// derived collection is left to do its own setup.
			if (type == typeof(DelegationPortCollection)) {
				InitializeSubsettedRolls();
			}
		}

		/// <summary>
		/// Passes a null copy protocol, since a shallow copy records nothing for shared references.
		/// </summary>
		public override object ShallowCopy() {
			DelegationPortCollection newEntity = new DelegationPortCollection(this, CopyKind.ShallowCopy, null);
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		#endregion
		#endregion
	}
}
