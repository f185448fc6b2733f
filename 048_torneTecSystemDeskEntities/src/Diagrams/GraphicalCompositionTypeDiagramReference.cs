/*
 * Makes a graphical composition-type diagram available inside another composition, as a reference
 * entity that sits in either a composition part or a composition value. Name, CompositionType,
 * DelegationPorts, PortConnections and SoftwareComponents are read from, and partly written to,
 * the referenced diagram (GraphicalCompositionTypeDiagramTarget). The two context properties are
 * kept in the base reference's Context and Owner. Each property follows one chain: a getter or
 * setter calls a Try method with an error-handling mode, the Try method runs the matching Check
 * chain, and only when that passes does it call the private Get or Set method. Editing operations
 * such as pasting, converting and connecting check that this entity is writeable, check the
 * diagram reference, then call the same method on the target diagram.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <summary>
	/// The NotificationDelegation attributes link each property of this class to the base property
	/// whose value it returns: GraphicalCompositionTypeDiagram to GraphicalDiagram,
	/// CompositionPartContext to Context, and CompositionValueContext to Owner. These are the same
	/// pairs the private Get methods below use.
	/// </summary>
	[Serializable]
	[NotificationDelegation("GraphicalCompositionTypeDiagram", "GraphicalDiagram")]
	[NotificationDelegation("CompositionPartContext", "Context")]
	[NotificationDelegation("CompositionValueContext", "Owner")]
	public class GraphicalCompositionTypeDiagramReference : GraphicalDiagramReference, IGraphicalCompositionDiagram, IGraphicalDiagram
	{
		/// <summary>
		/// Keys into PropertyErrorMessages, one for each GUI-facing property. The same keys are
		/// used to index the target diagram's IDataErrorInfo when its error text is copied over, so
		/// they must match the names the target uses for its own entries.
		/// </summary>
		private const string CompositionPartContextPropertyName = "CompositionPartContextGui";
		private const string CompositionTypePropertyName = "CompositionTypeGui";
		private const string CompositionValueContextPropertyName = "CompositionValueContextGui";
		private const string DelegationPortsPropertyName = "DelegationPortsGui";
		private const string GraphicalCompositionTypeDiagramPropertyName = "GraphicalCompositionTypeDiagramGui";
		private const string NamePropertyName = "NameGui";
		private const string PortConnectionsPropertyName = "PortConnectionsGui";
		private const string SoftwareComponentsPropertyName = "SoftwareComponentsGui";
		private Guid referenceId;
		
		/// <summary>
		/// Copy checks are not specific to a reference, so this simply calls the diagram class's
		/// static check with the same selection, mode and message containers.
		/// </summary>
		public static bool CheckCopySelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return Diagrams.GraphicalCompositionTypeDiagram.CheckCopySelection(selection, errorHandling, messages);
		}
		
		/// <summary>
		/// The diagram and part references are filled before InitializeByConstructor runs, because
		/// that call may make the entity persistent. The diagram reference is reached through the
		/// property getter, which runs its Check chain in Exception mode.
		/// </summary>
		public GraphicalCompositionTypeDiagramReference(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram, CompositionPart compositionPartContext)
		{
			this.GraphicalCompositionTypeDiagram.Update(graphicalCompositionTypeDiagram);
			CompositionPartContext.Update(compositionPartContext);
			InitializeByConstructor(true);
		}
		
		/// <summary>
		/// The value context goes through the CompositionValueContext setter, so the full check
		/// chain (writeable, CheckSetOwner) runs in Exception mode and throws on failure. A
		/// successful set assigns Owner and raises a change notification.
		/// </summary>
		public GraphicalCompositionTypeDiagramReference(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram, CompositionValue compositionValueContext)
		{
			this.GraphicalCompositionTypeDiagram.Update(graphicalCompositionTypeDiagram);
			this.CompositionValueContext = compositionValueContext;
			InitializeByConstructor(true);
		}
		
		/// <summary>
		/// Adds this class's icon set (AllIcons, holding only DefaultIcon) to the images the base
		/// class supplies.
		/// </summary>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				return base.EntityImages.AddRange(AllIcons);
			}
		}
		
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get
			{
				return DefaultIcon;
			}
		}
		
		/// <summary>
		/// The reference counts as faulty when the base GraphicalDiagram reference cannot be
		/// resolved. If it resolves, the result is whatever the resolved diagram reports, so a
		/// faulty target diagram also makes this reference faulty.
		/// </summary>
		public override bool IsFaulty
		{
			get
			{
				bool result = !this.GraphicalDiagram.CheckGetTarget();
				if (!result)
				{
					result = this.GraphicalDiagramTarget.IsFaulty;
				}
				return result;
			}
		}
		
		/// <summary>
		/// Uses the Exception mode, so a failing check normally throws. Null is returned only when
		/// the check returns false without throwing. On success the target diagram does the paste
		/// and returns the pasted items.
		/// </summary>
		public List<IIdentifiable> PasteSelectionAsLink(List<IIdentifiable> selection, PointF offset)
		{
			if (this.CheckPasteSelectionAsLink(selection, offset, ErrorHandlingEnum.Exception))
			{
				return GraphicalCompositionTypeDiagramTarget.PasteSelectionAsLink(selection, offset);
			}
			return null;
		}
		
		/// <summary>
		/// The writeable check short-circuits via &amp;&amp;, but CheckDiagramReferenceForMethod is
		/// combined with &amp;=, which always evaluates its right side. A non-writeable entity
		/// therefore still gets its diagram-reference messages recorded. The target's own check
		/// runs only when both have passed.
		/// </summary>
		public bool CheckPasteSelectionAsLink(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result &= CheckDiagramReferenceForMethod(errorHandling, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckPasteSelectionAsLink(selection, offset, errorHandling, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Unlike its siblings, this check has no mode parameter: writeability and the diagram
		/// reference are always checked in ErrorProvider mode. The target then checks whether
		/// pasting would create duplicate names.
		/// </summary>
		public bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(messages);
			result &= CheckDiagramReferenceForMethod(ErrorHandlingEnum.ErrorProvider, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckPasteSelectionWithoutIdenticalNames(selection, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Follows the same pattern as PasteSelectionAsLink: check in Exception mode, then let the
		/// target diagram create the delegation port connected to the given assembly port.
		/// </summary>
		public GraphicalDelegationPort AddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort)
		{
			if (this.CheckAddConnectedDelegationPort(graphicalAssemblyPort, ErrorHandlingEnum.Exception))
			{
				return GraphicalCompositionTypeDiagramTarget.AddConnectedDelegationPort(graphicalAssemblyPort);
			}
			return null;
		}
		
		/// <summary>
		/// Same order as the other editing checks: writeable, then diagram reference (always
		/// evaluated because of &amp;=), then the target's check with the given port.
		/// </summary>
		public bool CheckAddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result &= CheckDiagramReferenceForMethod(errorHandling, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckAddConnectedDelegationPort(graphicalAssemblyPort, errorHandling, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Turns the given graphical items into a composition on the target diagram after an
		/// Exception-mode check. Null is returned only if the check fails without throwing.
		/// </summary>
		public GraphicalComposition ConvertSubsetToComposition(List<IIdentifiable> graphicalSubset)
		{
			if (this.CheckConvertSubsetToComposition(graphicalSubset, ErrorHandlingEnum.Exception))
			{
				return GraphicalCompositionTypeDiagramTarget.ConvertSubsetToComposition(graphicalSubset);
			}
			return null;
		}
		
		public bool CheckConvertSubsetToComposition(List<IIdentifiable> graphicalSubset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result &= CheckDiagramReferenceForMethod(errorHandling, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckConvertSubsetToComposition(graphicalSubset, errorHandling, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Dialog variant of the conversion check. It always uses ErrorProvider for the local
		/// checks and calls the target's dialog-specific check instead of the general one.
		/// </summary>
		public bool CheckConvertSubsetToCompositionForDialog(List<IIdentifiable> graphicalSubset, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(messages);
			result &= CheckDiagramReferenceForMethod(ErrorHandlingEnum.ErrorProvider, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckConvertSubsetToCompositionForDialog(graphicalSubset, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Overload for connecting two assembly ports. Overload resolution on the second
		/// parameter's type picks this one or the assembly-to-delegation-port variant below.
		/// </summary>
		public GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort)
		{
			if (this.CheckCreateSelectorToConnect(sourcePort, destinationPort, ErrorHandlingEnum.Exception))
			{
				return GraphicalCompositionTypeDiagramTarget.CreateSelectorToConnect(sourcePort, destinationPort);
			}
			return null;
		}
		
		/// <summary>
		/// Each port pair is checked by the target only after writeability and the diagram
		/// reference have passed.
		/// </summary>
		public bool CheckCreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result &= CheckDiagramReferenceForMethod(errorHandling, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckCreateSelectorToConnect(sourcePort, destinationPort, errorHandling, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Assembly-port-to-delegation-port overload. It is checked and forwarded just like the
		/// assembly-to-assembly case.
		/// </summary>
		public GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort)
		{
			if (this.CheckCreateSelectorToConnect(assemblyPort, delegationPort, ErrorHandlingEnum.Exception))
			{
				return GraphicalCompositionTypeDiagramTarget.CreateSelectorToConnect(assemblyPort, delegationPort);
			}
			return null;
		}
		
		public bool CheckCreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result &= CheckDiagramReferenceForMethod(errorHandling, messages);
			if (result)
			{
				result &= GraphicalCompositionTypeDiagramTarget.CheckCreateSelectorToConnect(assemblyPort, delegationPort, errorHandling, messages);
			}
			return result;
		}
		
		/// <summary>
		/// Always browsable, and GetVisibleEntity returns the reference itself rather than its
		/// target diagram.
		/// </summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Constructor used when the OR mapper builds the entity. It skips InitializeByConstructor,
		/// so it neither runs InitializeSubsettedRolls nor MakePersistent here.
		/// </summary>
		public GraphicalCompositionTypeDiagramReference(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
		
		/// <summary>
		/// Copy constructor shared by DeepCopy and ShallowCopy. The base copies the inherited
		/// state, and the switch then runs this class's per-kind step.
		/// </summary>
		protected GraphicalCompositionTypeDiagramReference(GraphicalCompositionTypeDiagramReference source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				{
					InitializeForDeepCopy(source, copyProtocol);
					break;
				}
				case CopyKind.ShallowCopy:
				{
					InitializeForShallowCopy(source);
					break;
				}
				default:
				{
					// Any CopyKind other than DeepCopy or ShallowCopy is rejected with an
					// ArgumentException that names the value.
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
				}
			}
		}
		
		/// <summary>
		/// Leaves the diagram and context references at whatever the base sets, then initializes
		/// and persists the entity.
		/// </summary>
		public GraphicalCompositionTypeDiagramReference()
		{
			InitializeByConstructor(true);
		}
		
		/// <summary>
		/// No local rule exists for the part context; the real checks happen in CheckGetContext,
		/// which CheckGetCompositionPartContext calls.
		/// </summary>
		private bool CheckCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckCompositionPartContext(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Common pattern for every property delegated to the target. First the diagram reference
		/// must be readable, and a failure there returns false at once with the error already
		/// reported. Then the reference must resolve to a target.
		/// </summary>
		private bool CheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			if (!result)
			{
				return false;
			}
			// A null reference or an unresolvable target makes the property unavailable, even if
			// the reference itself could be read.
			if (this.GraphicalCompositionTypeDiagram == null || (!this.GraphicalCompositionTypeDiagram.CheckGetTarget()))
			{
				result = false;
				// Exception mode throws. ErrorProvider records a formatted, localized message
				// under the property's GUI key. Any other mode, including ExceptionAndDialog,
				// records nothing here but still returns false.
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
					{
						throw new PropertyNotAvailableException("CompositionType", "GraphicalCompositionTypeDiagram");
					}
					case ErrorHandlingEnum.ErrorProvider:
					{
						string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "CompositionType");
						PropertyErrorMessages.Append(CompositionTypePropertyName, message);
						break;
					}
				}
				// Whatever the mode, a structured message is also added to the first message
				// container when one is passed. Further containers are ignored.
				if ((messages != null) && (messages.Length > 0))
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("CompositionType", "GraphicalCompositionTypeDiagram"));
				}
			}
			result = result && InternalCheckCompositionType(errorHandling, messages);
			return result;
		}
		
		private bool CheckCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckCompositionValueContext(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Same availability check as CheckCompositionType, with messages keyed to DelegationPorts.
		/// </summary>
		private bool CheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			if (!result)
			{
				return false;
			}
			if (this.GraphicalCompositionTypeDiagram == null || (!this.GraphicalCompositionTypeDiagram.CheckGetTarget()))
			{
				result = false;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
					{
						throw new PropertyNotAvailableException("DelegationPorts", "GraphicalCompositionTypeDiagram");
					}
					case ErrorHandlingEnum.ErrorProvider:
					{
						string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DelegationPorts");
						PropertyErrorMessages.Append(DelegationPortsPropertyName, message);
						break;
					}
				}
				if ((messages != null) && (messages.Length > 0))
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DelegationPorts", "GraphicalCompositionTypeDiagram"));
				}
			}
			result = result && InternalCheckDelegationPorts(errorHandling, messages);
			return result;
		}
		
		public bool CheckGetCompositionPartContext(params EntityMessageContainer[] messages)
		{
			return CheckGetCompositionPartContext(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// The ExceptionAndDialog mode first clears the old error entry, so the GUI shows only the
		/// result of this check. The chain then runs local rules, the base Context check and the
		/// internal hook, stopping at the first failure.
		/// </summary>
		internal bool CheckGetCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(CompositionPartContextPropertyName);
			}
			bool result = CheckCompositionPartContext(errorHandling, messages);
			result = result && CheckGetContext(errorHandling, messages);
			result = result && InternalCheckGetCompositionPartContext(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Read check for a property that lives on the target. If the local checks pass, the
		/// target's own CheckGetCompositionType decides.
		/// </summary>
		internal bool CheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(CompositionTypePropertyName);
			}
			bool result = CheckCompositionType(errorHandling, messages);
			// The target is reached only after CheckCompositionType has passed.
			if (result)
			{
				// In ExceptionAndDialog mode, a refusal by the target is shown on this entity by
				// copying the target's error text for the same key. Without this, the reference's
				// GUI would show no reason for the failure.
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckGetCompositionType(errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(CompositionTypePropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[CompositionTypePropertyName]);
				}
			}
			result = result && InternalCheckGetCompositionType(errorHandling, messages);
			return result;
		}
		
		public bool CheckGetCompositionType(params EntityMessageContainer[] messages)
		{
			return CheckGetCompositionType(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		public bool CheckGetCompositionValueContext(params EntityMessageContainer[] messages)
		{
			return CheckGetCompositionValueContext(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// The value context is stored in Owner, so the base CheckGetOwner check applies. The
		/// internal hook then checks that Owner can be read as a CompositionValue.
		/// </summary>
		internal bool CheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
			}
			bool result = CheckCompositionValueContext(errorHandling, messages);
			result = result && CheckGetOwner(errorHandling, messages);
			result = result && InternalCheckGetCompositionValueContext(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Same structure as CheckGetCompositionType: local availability check, then the target's
		/// check, with the target's error text copied in ExceptionAndDialog mode.
		/// </summary>
		internal bool CheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(DelegationPortsPropertyName);
			}
			bool result = CheckDelegationPorts(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckGetDelegationPorts(errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(DelegationPortsPropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[DelegationPortsPropertyName]);
				}
			}
			result = result && InternalCheckGetDelegationPorts(errorHandling, messages);
			return result;
		}
		
		public bool CheckGetDelegationPorts(params EntityMessageContainer[] messages)
		{
			return CheckGetDelegationPorts(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		public bool CheckGetGraphicalCompositionTypeDiagram(params EntityMessageContainer[] messages)
		{
			return CheckGetGraphicalCompositionTypeDiagram(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// Checks readability of the reference itself, not of its target. It goes through the base
		/// CheckGetGraphicalDiagram because that property holds the reference. Every
		/// delegated-property check calls this first.
		/// </summary>
		internal bool CheckGetGraphicalCompositionTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(GraphicalCompositionTypeDiagramPropertyName);
			}
			bool result = CheckGraphicalCompositionTypeDiagram(errorHandling, messages);
			result = result && CheckGetGraphicalDiagram(errorHandling, messages);
			result = result && InternalCheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Overrides the base name check, so reading Name asks the target diagram rather than the
		/// reference.
		/// </summary>
		internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}
			bool result = CheckName(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckGetName(errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[NamePropertyName]);
				}
			}
			result = result && InternalCheckGetName(errorHandling, messages);
			return result;
		}
		
		public override bool CheckGetName(params EntityMessageContainer[] messages)
		{
			return CheckGetName(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// Read check for PortConnections. It has the same three stages as the other delegated
		/// properties.
		/// </summary>
		internal bool CheckGetPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(PortConnectionsPropertyName);
			}
			bool result = CheckPortConnections(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckGetPortConnections(errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(PortConnectionsPropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[PortConnectionsPropertyName]);
				}
			}
			result = result && InternalCheckGetPortConnections(errorHandling, messages);
			return result;
		}
		
		public bool CheckGetPortConnections(params EntityMessageContainer[] messages)
		{
			return CheckGetPortConnections(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// Read check for SoftwareComponents. It has the same three stages as the other delegated
		/// properties.
		/// </summary>
		internal bool CheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(SoftwareComponentsPropertyName);
			}
			bool result = CheckSoftwareComponents(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckGetSoftwareComponents(errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(SoftwareComponentsPropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[SoftwareComponentsPropertyName]);
				}
			}
			result = result && InternalCheckGetSoftwareComponents(errorHandling, messages);
			return result;
		}
		
		public bool CheckGetSoftwareComponents(params EntityMessageContainer[] messages)
		{
			return CheckGetSoftwareComponents(ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// No local rule exists for the reference; its real check is CheckGetGraphicalDiagram in
		/// the base.
		/// </summary>
		private bool CheckGraphicalCompositionTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckGraphicalCompositionTypeDiagram(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Availability check for Name. It has the same shape as CheckCompositionType: reference
		/// readable, reference resolves, then the internal hook.
		/// </summary>
		private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			if (!result)
			{
				return false;
			}
			if (this.GraphicalCompositionTypeDiagram == null || (!this.GraphicalCompositionTypeDiagram.CheckGetTarget()))
			{
				result = false;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
					{
						throw new PropertyNotAvailableException("Name", "GraphicalCompositionTypeDiagram");
					}
					case ErrorHandlingEnum.ErrorProvider:
					{
						string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
						PropertyErrorMessages.Append(NamePropertyName, message);
						break;
					}
				}
				if ((messages != null) && (messages.Length > 0))
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "GraphicalCompositionTypeDiagram"));
				}
			}
			result = result && InternalCheckName(errorHandling, messages);
			return result;
		}
		
		private bool CheckPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			if (!result)
			{
				return false;
			}
			if (this.GraphicalCompositionTypeDiagram == null || (!this.GraphicalCompositionTypeDiagram.CheckGetTarget()))
			{
				result = false;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
					{
						throw new PropertyNotAvailableException("PortConnections", "GraphicalCompositionTypeDiagram");
					}
					case ErrorHandlingEnum.ErrorProvider:
					{
						string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "PortConnections");
						PropertyErrorMessages.Append(PortConnectionsPropertyName, message);
						break;
					}
				}
				if ((messages != null) && (messages.Length > 0))
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("PortConnections", "GraphicalCompositionTypeDiagram"));
				}
			}
			result = result && InternalCheckPortConnections(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Writes need this reference to be writeable before the target is asked. The target's
		/// CheckSetCompositionType then judges the new value, and its error text is copied for the
		/// GUI on failure.
		/// </summary>
		internal bool CheckSetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(CompositionTypePropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckCompositionType(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckSetCompositionType(value, errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(CompositionTypePropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[CompositionTypePropertyName]);
				}
			}
			result = result && InternalCheckSetCompositionType(value, errorHandling, messages);
			return result;
		}
		
		public bool CheckSetCompositionType(CompositionType value, params EntityMessageContainer[] messages)
		{
			return CheckSetCompositionType(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		public bool CheckSetCompositionValueContext(CompositionValue value, params EntityMessageContainer[] messages)
		{
			return CheckSetCompositionValueContext(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// The value context is written into Owner, so besides writeability the base CheckSetOwner
		/// rules apply to the new value before the internal hook runs.
		/// </summary>
		internal bool CheckSetCompositionValueContext(CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckCompositionValueContext(errorHandling, messages);
			result = result && CheckSetOwner(value, errorHandling, messages);
			result = result && InternalCheckSetCompositionValueContext(value, errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Renaming a reference renames the target diagram. The target therefore validates the new
		/// name after this entity's writeability and availability checks.
		/// </summary>
		internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckName(errorHandling, messages);
			if (result)
			{
				result = result && this.GraphicalCompositionTypeDiagramTarget.CheckSetName(value, errorHandling, messages);
				if (!result && errorHandling == ErrorHandlingEnum.ExceptionAndDialog)
				{
					PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.GraphicalCompositionTypeDiagramTarget)[NamePropertyName]);
				}
			}
			result = result && InternalCheckSetName(value, errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Value-less check used to find out whether a rename is possible at all. It needs this
		/// entity to be writeable, and the target too when it resolves. An unresolved target is
		/// then caught by CheckName in ErrorProvider mode.
		/// </summary>
		public override bool CheckSetName(params EntityMessageContainer[] messages)
		{
			bool result = CheckIsWriteable(ErrorHandlingEnum.ErrorProvider, messages);
			if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
			{
				result &= this.GraphicalCompositionTypeDiagramTarget.CheckIsWriteable();
			}
			result = result && CheckName(ErrorHandlingEnum.ErrorProvider);
			return result;
		}
		
		public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetName(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool CheckSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = this.CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages);
			if (!result)
			{
				return false;
			}
			if (this.GraphicalCompositionTypeDiagram == null || (!this.GraphicalCompositionTypeDiagram.CheckGetTarget()))
			{
				result = false;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
					{
						throw new PropertyNotAvailableException("SoftwareComponents", "GraphicalCompositionTypeDiagram");
					}
					case ErrorHandlingEnum.ErrorProvider:
					{
						string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SoftwareComponents");
						PropertyErrorMessages.Append(SoftwareComponentsPropertyName, message);
						break;
					}
				}
				if ((messages != null) && (messages.Length > 0))
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("SoftwareComponents", "GraphicalCompositionTypeDiagram"));
				}
			}
			result = result && InternalCheckSoftwareComponents(errorHandling, messages);
			return result;
		}
		
		/// <summary>
		/// Returns the raw reference stored in Context. Reads use Exception mode, so a failed check
		/// throws rather than returning null.
		/// </summary>
		[Category("Debug")]
		public ObjectReference CompositionPartContext
		{
			get
			{
				ObjectReference value;
				TryGetCompositionPartContext(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// Resolves the part context reference. The 'as' cast yields null when the resolved object
		/// is not a CompositionPart.
		/// </summary>
		[Category("Debug")]
		public CompositionPart CompositionPartContextTarget
		{
			get
			{
				ObjectReference value;
				TryGetCompositionPartContext(out value, ErrorHandlingEnum.Exception);
				return value.Target as CompositionPart;
			}
		}
		
		/// <summary>
		/// Reading and writing both go to the target diagram, so changing CompositionType here
		/// changes it on every reference to the same diagram.
		/// </summary>
		[Category("Debug")]
		public CompositionType CompositionType
		{
			get
			{
				CompositionType value;
				TryGetCompositionType(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetCompositionType(value, ErrorHandlingEnum.Exception);
			}
		}
		
		/// <summary>
		/// Stored locally in Owner, not on the target. The setter runs
		/// CheckSetCompositionValueContext in Exception mode.
		/// </summary>
		[Category("Debug")]
		public CompositionValue CompositionValueContext
		{
			get
			{
				CompositionValue value;
				TryGetCompositionValueContext(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetCompositionValueContext(value, ErrorHandlingEnum.Exception);
			}
		}
		
		/// <summary>
		/// The copy protocol maps each source entity to its copy. A source that was already copied
		/// gets the existing copy back, so shared or cyclic references are not duplicated. A fresh
		/// copy is finished with InitializeByORMapper, not InitializeByConstructor, so no
		/// MakePersistent call is made here.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				GraphicalCompositionTypeDiagramReference graphicalCompositionTypeDiagramReference = new GraphicalCompositionTypeDiagramReference(this, CopyKind.DeepCopy, copyProtocol);
				graphicalCompositionTypeDiagramReference.InitializeByORMapper();
				return graphicalCompositionTypeDiagramReference;
			}
		}
		
		[Category("Debug")]
		public IReadOnlyDelegationPortCollection DelegationPorts
		{
			get
			{
				IReadOnlyDelegationPortCollection value;
				TryGetDelegationPorts(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// GUI variant: ExceptionAndDialog mode clears and refills the DelegationPortsGui error
		/// entry so the property grid can show why a read failed.
		/// </summary>
		[Category("Content")]
		public IReadOnlyDelegationPortCollection DelegationPortsGui
		{
			get
			{
				IReadOnlyDelegationPortCollection value;
				TryGetDelegationPorts(out value, ErrorHandlingEnum.ExceptionAndDialog);
				return value;
			}
		}
		
		/// <summary>
		/// The private Get methods do no checking of their own. Each is reached only after its
		/// Check chain has returned true, so the target or Owner is expected to be in place.
		/// </summary>
		private ObjectReference GetCompositionPartContext()
		{
			return Context;
		}
		
		private CompositionType GetCompositionType()
		{
			return GraphicalCompositionTypeDiagramTarget.CompositionType;
		}
		
		/// <summary>
		/// Direct cast of Owner. It runs only after InternalCheckGetCompositionValueContext has
		/// accepted Owner as a CompositionValue.
		/// </summary>
		private CompositionValue GetCompositionValueContext()
		{
			return (CompositionValue)Owner;
		}
		
		private IReadOnlyDelegationPortCollection GetDelegationPorts()
		{
			return GraphicalCompositionTypeDiagramTarget.DelegationPorts;
		}
		
		private ObjectReference GetGraphicalCompositionTypeDiagram()
		{
			return GraphicalDiagram;
		}
		
		private string GetName()
		{
			return GraphicalCompositionTypeDiagramTarget.Name;
		}
		
		private IReadOnlyConnectionCollection GetPortConnections()
		{
			return GraphicalCompositionTypeDiagramTarget.PortConnections;
		}
		
		private IReadOnlySoftwareComponentCollection GetSoftwareComponents()
		{
			return GraphicalCompositionTypeDiagramTarget.SoftwareComponents;
		}
		
		/// <summary>
		/// The raw reference held in the base GraphicalDiagram. Virtual, so a subclass can supply
		/// the reference differently.
		/// </summary>
		[Category("Debug")]
		public virtual ObjectReference GraphicalCompositionTypeDiagram
		{
			get
			{
				ObjectReference value;
				TryGetGraphicalCompositionTypeDiagram(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// Resolves the reference to the diagram object itself. Every delegated getter, setter and
		/// editing method goes through this property, and each call runs the read check in
		/// Exception mode.
		/// </summary>
		[Category("Debug")]
		public virtual GraphicalCompositionTypeDiagram GraphicalCompositionTypeDiagramTarget
		{
			get
			{
				ObjectReference value;
				TryGetGraphicalCompositionTypeDiagram(out value, ErrorHandlingEnum.Exception);
				return value.Target as GraphicalCompositionTypeDiagram;
			}
		}
		
		private void Initialize()
		{
		
		}
		
		/// <summary>
		/// InitializeSubsettedRolls and MakePersistent run only when the object is exactly this
		/// class, so subclass constructors are left to run those steps themselves after their own
		/// setup.
		/// </summary>
		private void InitializeByConstructor(bool makePersistent)
		{
			Initialize();
			InternalInitialize();
			if (this.GetType() == typeof(GraphicalCompositionTypeDiagramReference))
			{
				InitializeSubsettedRolls();
			}
			if (makePersistent && this.GetType() == typeof(GraphicalCompositionTypeDiagramReference))
			{
				MakePersistent();
			}
		}
		
		/// <summary>
		/// Used after OR-mapper loading and after a deep copy. It repeats the internal and
		/// subsetted-roll initialization but never persists.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(GraphicalCompositionTypeDiagramReference))
			{
				InitializeSubsettedRolls();
			}
		}
		
		/// <summary>
		/// Deep and shallow copies need no state of their own beyond what the base copy constructor
		/// copies, so both steps are empty.
		/// </summary>
		private void InitializeForDeepCopy(GraphicalCompositionTypeDiagramReference source, ICopyProtocol copyProtocol)
		{
		
		}
		
		private void InitializeForShallowCopy(GraphicalCompositionTypeDiagramReference source)
		{
		
		}
		
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}
		
		/// <summary>
		/// The Internal check hooks are the extension points of each Check chain. All of them
		/// accept unconditionally, except InternalCheckGetCompositionValueContext.
		/// </summary>
		private bool InternalCheckCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckGetCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks that the base Owner value can serve as this class's CompositionValueContext, with
		/// errors reported under the names Owner and CompositionValueContext in the given mode.
		/// </summary>
		internal bool InternalCheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return EntityBase.CheckGetSubsettedProperty<CompositionValue>(Owner, "Owner", "CompositionValueContext", this, errorHandling, messages);
		}
		
		internal bool InternalCheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckGetGraphicalCompositionTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckGetPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckGraphicalCompositionTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckSetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal bool InternalCheckSetCompositionValueContext(CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool InternalCheckSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private void InternalInitialize()
		{
		
		
		}
		
		[Category("Debug")]
		public override string Name
		{
			get
			{
				string value;
				TryGetName(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetName(value, ErrorHandlingEnum.Exception);
			}
		}
		
		/// <summary>
		/// Same as Name but in ExceptionAndDialog mode, which the property grid uses. A refused
		/// read or rename is shown through the NameGui error entry, and the target's text is copied
		/// when the target refuses.
		/// </summary>
		[GlobalizedCategory("General")]
		public override string NameGui
		{
			get
			{
				string value;
				TryGetName(out value, ErrorHandlingEnum.ExceptionAndDialog);
				return value;
			}
			set
			{
				TrySetName(value, ErrorHandlingEnum.ExceptionAndDialog);
			}
		}
		
		[Category("Debug")]
		public IReadOnlyConnectionCollection PortConnections
		{
			get
			{
				IReadOnlyConnectionCollection value;
				TryGetPortConnections(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		[Category("Content")]
		public IReadOnlyConnectionCollection PortConnectionsGui
		{
			get
			{
				IReadOnlyConnectionCollection value;
				TryGetPortConnections(out value, ErrorHandlingEnum.ExceptionAndDialog);
				return value;
			}
		}
		
		/// <summary>
		/// Adds forwarding entries so that change notifications for the target's CompositionType,
		/// DelegationPorts, Name, PortConnections and SoftwareComponents are passed on under the
		/// same names on this reference. Entries are added only when the target resolves at the
		/// moment this list is built. An unresolved reference yields just the base entries.
		/// </summary>
		internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get
			{
				List<EntityBase.PropertyEventWrapperItem> result = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
				if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
				{
					result.Add(new EntityBase.PropertyEventWrapperItem(GraphicalCompositionTypeDiagramTarget, "CompositionType", "CompositionType"));
				}
				if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
				{
					result.Add(new EntityBase.PropertyEventWrapperItem(GraphicalCompositionTypeDiagramTarget, "DelegationPorts", "DelegationPorts"));
				}
				if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
				{
					result.Add(new EntityBase.PropertyEventWrapperItem(GraphicalCompositionTypeDiagramTarget, "Name", "Name"));
				}
				if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
				{
					result.Add(new EntityBase.PropertyEventWrapperItem(GraphicalCompositionTypeDiagramTarget, "PortConnections", "PortConnections"));
				}
				if (this.GraphicalCompositionTypeDiagram.CheckGetTarget())
				{
					result.Add(new EntityBase.PropertyEventWrapperItem(GraphicalCompositionTypeDiagramTarget, "SoftwareComponents", "SoftwareComponents"));
				}
				return result;
			}
		}
		
		/// <summary>
		/// No local state: the value is written to the target diagram, which handles change
		/// notification for its own property.
		/// </summary>
		internal void SetCompositionType(CompositionType value)
		{
			GraphicalCompositionTypeDiagramTarget.SetCompositionType(value);
		}
		
		internal void SetCompositionValueContext(CompositionValue value)
		{
			// Compares as object so only the identity of the instance counts, not any equality
			// overload. Setting the same instance again raises no notification.
			if ((object)Owner != (object)value)
			{
				Owner = value;
				NotifyPropertyChanged("CompositionValueContext");
			}
		}
		
		/// <summary>
		/// Renaming is passed to the target diagram, so the reference's name is always the
		/// diagram's name.
		/// </summary>
		internal override void SetName(string value)
		{
			GraphicalCompositionTypeDiagramTarget.SetName(value);
		}
		
		/// <summary>
		/// No copy protocol is used, so referenced entities are shared rather than copied.
		/// InitializeShallowCopy is then applied with this instance as the source.
		/// </summary>
		public override object ShallowCopy()
		{
			GraphicalCompositionTypeDiagramReference graphicalCompositionTypeDiagramReference = new GraphicalCompositionTypeDiagramReference(this, CopyKind.ShallowCopy, null);
			graphicalCompositionTypeDiagramReference.InitializeShallowCopy(this);
			return graphicalCompositionTypeDiagramReference;
		}
		
		[Category("Debug")]
		public IReadOnlySoftwareComponentCollection SoftwareComponents
		{
			get
			{
				IReadOnlySoftwareComponentCollection value;
				TryGetSoftwareComponents(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		[Category("Content")]
		public IReadOnlySoftwareComponentCollection SoftwareComponentsGui
		{
			get
			{
				IReadOnlySoftwareComponentCollection value;
				TryGetSoftwareComponents(out value, ErrorHandlingEnum.ExceptionAndDialog);
				return value;
			}
		}
		
		/// <summary>
		/// Shared shape of every private TryGet: run the read check in the given mode and, only if
		/// it passes, fetch the value. On failure the out value is null and false is returned,
		/// unless the mode made the check throw first.
		/// </summary>
		private bool TryGetCompositionPartContext(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetCompositionPartContext(errorHandling, messages))
			{
				value = GetCompositionPartContext();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// The public Try methods always use ErrorProvider mode. A failure therefore returns false
		/// and is recorded in PropertyErrorMessages and in the first message container, instead of
		/// throwing.
		/// </summary>
		public bool TryGetCompositionPartContext(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetCompositionPartContext(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetCompositionType(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetCompositionType(errorHandling, messages))
			{
				value = GetCompositionType();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetCompositionType(out CompositionType value, params EntityMessageContainer[] messages)
		{
			return TryGetCompositionType(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetCompositionValueContext(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetCompositionValueContext(errorHandling, messages))
			{
				value = GetCompositionValueContext();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetCompositionValueContext(out CompositionValue value, params EntityMessageContainer[] messages)
		{
			return TryGetCompositionValueContext(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetDelegationPorts(out IReadOnlyDelegationPortCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetDelegationPorts(errorHandling, messages))
			{
				value = GetDelegationPorts();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetDelegationPorts(out IReadOnlyDelegationPortCollection value, params EntityMessageContainer[] messages)
		{
			return TryGetDelegationPorts(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetGraphicalCompositionTypeDiagram(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetGraphicalCompositionTypeDiagram(errorHandling, messages))
			{
				value = GetGraphicalCompositionTypeDiagram();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetGraphicalCompositionTypeDiagram(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetGraphicalCompositionTypeDiagram(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetName(errorHandling, messages))
			{
				value = GetName();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetName(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetPortConnections(out IReadOnlyConnectionCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetPortConnections(errorHandling, messages))
			{
				value = GetPortConnections();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetPortConnections(out IReadOnlyConnectionCollection value, params EntityMessageContainer[] messages)
		{
			return TryGetPortConnections(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TryGetSoftwareComponents(out IReadOnlySoftwareComponentCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetSoftwareComponents(errorHandling, messages))
			{
				value = GetSoftwareComponents();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetSoftwareComponents(out IReadOnlySoftwareComponentCollection value, params EntityMessageContainer[] messages)
		{
			return TryGetSoftwareComponents(out value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// Shared shape of the private TrySet methods: the value is written only when its Check
		/// chain passes, and false is returned otherwise.
		/// </summary>
		private bool TrySetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetCompositionType(value, errorHandling, messages))
			{
				SetCompositionType(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public bool TrySetCompositionType(CompositionType value, params EntityMessageContainer[] messages)
		{
			return TrySetCompositionType(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		private bool TrySetCompositionValueContext(CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetCompositionValueContext(value, errorHandling, messages))
			{
				SetCompositionValueContext(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public bool TrySetCompositionValueContext(CompositionValue value, params EntityMessageContainer[] messages)
		{
			return TrySetCompositionValueContext(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// The name is written through SetName to the target diagram only after CheckSetName has
		/// passed in the given mode.
		/// </summary>
		private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetName(value, errorHandling, messages))
			{
				SetName(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public override bool TrySetName(string value, params EntityMessageContainer[] messages)
		{
			return TrySetName(value, ErrorHandlingEnum.ErrorProvider, messages);
		}
		
		/// <summary>
		/// Icon keyed by a resource name, built by overlaying the reference icon on the composition
		/// diagram icon in the bottom-left corner. Being static readonly, it is created once for
		/// the type.
		/// </summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.Diagrams.GraphicalCompositionDiagramReferenceIcon", IconHelper.OverlayBitmap(DiagramsProperties.DiagramsResources.CompositionDiagramIcon, EntityFoundationProperties.EntityFoundationResources.ReferenceIcon, 99, ImageCornerEnum.BottomLeft));
		/// <summary>
		/// All icons this class contributes to EntityImages; currently only DefaultIcon.
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]{DefaultIcon};
		
		/// <summary>
		/// Synchronizes the target diagram only when the reference can be read in ErrorProvider
		/// mode and resolves. Otherwise it does nothing and raises no exception, though the read
		/// check may still record an error message.
		/// </summary>
		public void InitialSynchronizeWithTechnicalEntities()
		{
			if (this.CheckGetGraphicalCompositionTypeDiagram() && this.GraphicalCompositionTypeDiagram.CheckGetTarget())
			{
				GraphicalCompositionTypeDiagramTarget.InitialSynchronizeWithTechnicalEntities();
			}
		}
	}
}
