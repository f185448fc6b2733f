namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
	using System;
	using System.ComponentModel;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.Properties;
	
	using torneTec.SystemDesk.Entities.Diagrams;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
	
	
	/// <SmartDoc>A value of a software component.</SmartDoc>
	partial class SoftwareComponentValue : SoftwareSystemEntityValue, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity{	

		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
			// Copies the port sorting flag from the source before the base update, so the flag
			// matches the source once the update is done.
			InitializePrimitivesForCopy((SoftwareComponentValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

	    #region Subsetted Elements

		#region ComponentTypeDiagram

		/// <SmartDoc>
		/// The type diagram of the software component 
		/// </SmartDoc>
		[Category("Debug")]
		public torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram ComponentTypeDiagram {
			get {
				// ErrorHandlingEnum.None gives null when the diagram is not available, so callers
				// of this getter must handle null.
				TryGetComponentTypeDiagram(out var entity, ErrorHandlingEnum.None);
				return entity;
			}
		}

		/// <SmartDoc>
		/// The type diagram of the software component 
		/// </SmartDoc>
		[Category("Content")]
		public torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram ComponentTypeDiagramGui {
			get {
				// Return mode records the reason in PropertyErrorMessages under the Gui name, so a
				// grid bound to this property can show it.
				TryGetComponentTypeDiagram(out var entity, ErrorHandlingEnum.Return);
				return entity;
			}
		}

		/// <SmartDoc>Unchecked query of <see cref="ComponentTypeDiagram"/>.</SmartDoc>
		private torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram GetComponentTypeDiagram() {
			// Dereferences the target without a check; callers reach this only after
			// CheckGetComponentTypeDiagram has confirmed the target exists.
			return SoftwareComponentEntityPartTarget.ComponentTypeDiagram;
		}

		/// <SmartDoc>
		/// Checkes whether <see cref="GetComponentTypeDiagram"/>() is available for query. 
		///
		/// <listheader>
		///		<term> Throws PropertyNotAvailableException in <see cref="ErrorHandlingEnum.Exception"/> mode. </term>
		///		<term> For more information, see <see cref="CheckGetComponentTypeDiagram(ErrorHandlingEnum, EntityMessageContainer[])"/>.</term>
		/// </listheader>
		/// </SmartDoc>
		public bool CheckGetComponentTypeDiagram(params EntityMessageContainer[] messages ) {
			return CheckGetComponentTypeDiagram(ErrorHandlingEnum.Exception, messages);
		}

		/// <SmartDoc>
		/// Reads <see cref="ComponentTypeDiagram"/> when it is available, otherwise returns false and null.
		/// </SmartDoc>
		private bool TryGetComponentTypeDiagram(out torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if (CheckGetComponentTypeDiagram(errorHandling, messages)) {
				value = GetComponentTypeDiagram();
			} else {
				ret = false;
				value = null;
			}
			return ret;
		}

		/// <SmartDoc>
		/// Reads <see cref="ComponentTypeDiagram"/> in <see cref="ErrorHandlingEnum.Exception"/> mode.
		/// </SmartDoc>
		public bool TryGetComponentTypeDiagram(out torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages) {
			return TryGetComponentTypeDiagram(out value, ErrorHandlingEnum.Exception, messages);
		}
		
		#endregion ComponentTypeDiagram

		#region PortValues

		/// <SmartDoc>
		/// Collection of all ports
		/// </SmartDoc>
		[Category("Debug")]
		public SoftwareComponentValue.IReadOnlyPortValueCollection PortValues {
			get {
				// Returns null instead of throwing when the values are not available.
				TryGetPortValues(out var entity, ErrorHandlingEnum.None);
				return entity;
			}
		}

		/// <SmartDoc>
		/// Collection of all ports
		/// </SmartDoc>
		[Category("Content")]
		public SoftwareComponentValue.IReadOnlyPortValueCollection PortValuesGui {
			get {
				TryGetPortValues(out var entity, ErrorHandlingEnum.Return);
				return entity;
			}
		}

		/// <SmartDoc>Unchecked query of <see cref="PortValues"/>.</SmartDoc>
		private SoftwareComponentValue.IReadOnlyPortValueCollection GetPortValues() {
			// Hands out the live internal collection through its read-only interface, not a copy.
			return portValuesInternal;
		}

		/// <SmartDoc>
		/// Reads <see cref="PortValues"/> when it is available, otherwise returns false and null.
		/// </SmartDoc>
		private bool TryGetPortValues(out SoftwareComponentValue.IReadOnlyPortValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if (CheckGetPortValues(errorHandling, messages)) {
				value = GetPortValues();
			} else {
				ret = false;
				value = null;
			}
			return ret;
		}

		/// <SmartDoc>
		/// Reads <see cref="PortValues"/> in <see cref="ErrorHandlingEnum.Exception"/> mode.
		/// </SmartDoc>
		public bool TryGetPortValues(out SoftwareComponentValue.IReadOnlyPortValueCollection value, params EntityMessageContainer[] messages) {
			return TryGetPortValues(out value, ErrorHandlingEnum.Exception, messages);
		}

		#endregion PortValues

		#region SoftwareComponentEntityPart

		/// <SmartDoc>
		/// Reference to the software component description
		/// </SmartDoc>
		[Category("Debug")]
		public virtual SystemDesk.Entities.EntityFoundation.Core.ObjectReference SoftwareComponentEntityPart {
			get {
				TryGetSoftwareComponentEntityPart(out var entity, ErrorHandlingEnum.None);
				return entity;
			}
		}

		[Category("Debug")]
		public virtual SoftwareComponentPart SoftwareComponentEntityPartTarget {
			get {
				TryGetSoftwareComponentEntityPart(out var entity, ErrorHandlingEnum.None);
				// Gives null when the reference is unavailable (entity is null); a target of
				// another type gives null.
				return entity?.Target as SoftwareComponentPart;
			}
		}

		/// <SmartDoc>Unchecked query of <see cref="SoftwareComponentEntityPart"/>.</SmartDoc>
		private SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetSoftwareComponentEntityPart() {
			return SoftwareComponentsEntityPart;
		}

		/// <SmartDoc>
		/// Reads <see cref="SoftwareComponentEntityPart"/> when it is available, otherwise returns false and null.
		/// </SmartDoc>
		private bool TryGetSoftwareComponentEntityPart(out SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if (CheckGetSoftwareComponentEntityPart(errorHandling, messages)) {
				value = GetSoftwareComponentEntityPart();
			} else {
				ret = false;
				value = null;
			}
			return ret;
		}

		/// <SmartDoc>
		/// Reads <see cref="SoftwareComponentEntityPart"/> in <see cref="ErrorHandlingEnum.Exception"/> mode.
		/// </SmartDoc>
		public bool TryGetSoftwareComponentEntityPart(out SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages) {
			return TryGetSoftwareComponentEntityPart(out value, ErrorHandlingEnum.Exception, messages);
		}

		#endregion SoftwareComponentEntityPart

		#region SoftwareComponentParentValue

		/// <SmartDoc>
		/// Reference to the parent value
		/// </SmartDoc>
		[Category("Debug")]
		public virtual CompositionValue SoftwareComponentParentValue {
			get {
				TryGetSoftwareComponentParentValue(out var entity, ErrorHandlingEnum.None);
				return entity;
			}
		}

		/// <SmartDoc>Unchecked query of <see cref="SoftwareComponentParentValue"/>.</SmartDoc>
		private CompositionValue GetSoftwareComponentParentValue() {
			// The cast throws InvalidCastException if the parent value is not a CompositionValue.
			return (CompositionValue)ParentValue;
		}

		/// <SmartDoc>
		/// Reads <see cref="SoftwareComponentParentValue"/> when it is available, otherwise returns false and null.
		/// </SmartDoc>
		private bool TryGetSoftwareComponentParentValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if (CheckGetSoftwareComponentParentValue(errorHandling, messages)) {
				value = GetSoftwareComponentParentValue();
			} else {
				ret = false;
				value = null;
			}
			return ret;
		}

		/// <SmartDoc>
		/// Reads <see cref="SoftwareComponentParentValue"/> in <see cref="ErrorHandlingEnum.Exception"/> mode.
		/// </SmartDoc>
		public bool TryGetSoftwareComponentParentValue(out CompositionValue value, params EntityMessageContainer[] messages) {
			return TryGetSoftwareComponentParentValue(out value, ErrorHandlingEnum.Exception, messages);
		}

		#endregion SoftwareComponentParentValue

		#endregion Subsetted Elements
	}
		
}
