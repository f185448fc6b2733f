/*
 * Draws an assembly connection between two graphical assembly ports on a composition diagram and
 * binds it to an AssemblyConnection model entity. Static query methods vet a prospective port pair
 * in two steps. First a Check method confirms that the port references are alive and that each
 * port has an owner component with a composition diagram. Then the query maps empty references to
 * null parts, picks a composition type and hands the decision to the model-level
 * AssemblyConnection rules. Instance members derive the contained entity, interface types, faulty
 * flag, visibility and display text from the two port references and the connection reference.
 * Constructors must run InitializeByConstructor before any reference is updated.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Components.Pool;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

	/// <generatedInfo>
	///   <binding arolename=""AssemblyConnection"" direction=""NotificationDelegation"" entity=""Diagrams/GraphicalAssemblyConnection"" min=""1"" max=""1"" arorolename=""Connection"" aentity=""SoftwareSystems/Connections/AssemblyConnection"" amin=""1"" amax=""1"" />
	///   <subsetting property=""SourcePort"" entity=""Diagrams/GraphicalAssemblyConnection"" subset=""Content/GraphicalAssemblyConnection SourcePortGui"" />
	///   <subsetting property=""DestinationPort"" entity=""Diagrams/GraphicalAssemblyConnection"" subset=""Content/GraphicalAssemblyConnection DestinationPortGui"" />
	/// </generatedInfo>
	[Serializable]
	[NotificationDelegation("AssemblyConnection", "Connection")]
	public partial class GraphicalAssemblyConnection
	{
		/// <summary>
		/// These keys name the Gui properties in PropertyErrorMessages; each CheckGet/CheckSet call
		/// in ReturnFalseReadOnly mode removes its key before re-checking, so a stale message does
		/// not survive a fresh check.
		/// </summary>
		private const string AssemblyConnectionPropertyName = "AssemblyConnectionGui";
		private const string DestinationPortPropertyName = "DestinationPortGui";
		private const string SourcePortPropertyName = "SourcePortGui";
		private Guid connectionId;
		/// <summary>
		/// Created empty and typed to GraphicalAssemblyPort by Initialize, registered as an owned
		/// entity under "DestinationPort" when the exact type is initialized, deep- or
		/// shallow-copied by the copy constructor, and replaced only through SetDestinationPort.
		/// </summary>
		private ObjectReference destinationPort;
		private Guid destinationPortId;
		/// <summary>
		/// Same lifecycle as destinationPort, registered under "SourcePort"; SourcePortTarget and
		/// ConnectedInterfaceTypes read it first.
		/// </summary>
		private ObjectReference sourcePort;
		private Guid sourcePortId;

		/// <summary>
		/// Checks if a possible connection between two ports is valid.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		/// <remarks>
		/// Returns a <see cref="CheckConnectionResult"/> object which is the result of a port-port check. For detailed information about the error codes see <see cref="CheckConnectionResultErrorCode"/>.
		/// </remarks>
		public static CheckConnectionResult ValidateAssemblyConnection(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
		{
			// The precheck runs in ReturnFalse mode, so the property chains dereferenced below
			// (Component, CompositionDiagram) are touched only after their existence has been
			// checked.
			if (CheckValidateAssemblyConnection(graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.ReturnFalse))
			{
				// An empty reference becomes a null part, so the model check receives null for an
				// unset end instead of a dereferenced Target.
				AssemblyPortPart sourceAssemblyPortPart = graphicalSourcePort.AssemblyPortPart.IsEmpty ? null : graphicalSourcePort.AssemblyPortPartTarget;
				AssemblyPortPart destinationAssemblyPortPart = graphicalDestinationPort.AssemblyPortPart.IsEmpty ? null : graphicalDestinationPort.AssemblyPortPartTarget;
				SoftwareComponentPart sourceSoftwareComponentPart = graphicalSourcePort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalSourcePort.Component.SoftwareComponentPartTarget;
				SoftwareComponentPart destinationSoftwareComponentPart = graphicalDestinationPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalDestinationPort.Component.SoftwareComponentPartTarget;
				// The source diagram's composition type wins, and the destination's is used only
				// when it is null; for example, a source diagram with type null and a destination
				// diagram with type T yields T.
				CompositionType compositionType = graphicalSourcePort.Component.CompositionDiagram.CompositionType ?? graphicalDestinationPort.Component.CompositionDiagram.CompositionType;
				return
					SoftwareSystems.Connection.AssemblyConnection.CheckAssemblyConnection(
						compositionType,
						sourceAssemblyPortPart,
						sourceSoftwareComponentPart,
						destinationAssemblyPortPart,
						destinationSoftwareComponentPart);
			}
			// When the precheck fails, a default-constructed result is returned without consulting
			// the model rules.
			return new CheckConnectionResult();
		}

		/// <summary>
		/// Checks whether the ports of a possible connection, their components and diagrams are valid.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool CheckValidateAssemblyConnection(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Both ports are preconditions; a null argument fails the assertion before any check
			// is recorded.
			DoAssert.IfArgumentNull(graphicalSourcePort, "graphicalSourcePort");
			DoAssert.IfArgumentNull(graphicalDestinationPort, "graphicalDestinationPort");

			// Each failed condition is passed to the error handler with the object at fault, and
			// the handler's answer is ANDed into isValid, so one failure keeps the result false.
			bool isValid = true;
			// Only a reference that is set but whose target is no longer alive is an error; an
			// empty AssemblyPortPart passes, matching the null mapping in the query methods.
			if (!graphicalSourcePort.AssemblyPortPart.IsEmpty && !graphicalSourcePort.AssemblyPortPart.CheckGetTarget())
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalSourcePort, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
			}
			if (graphicalSourcePort.Component == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalSourcePort, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			// The component-level checks dereference Component, so they run only while nothing has
			// failed so far, which includes the missing-owner case just above.
			if (isValid)
			{
				if (!graphicalSourcePort.Component.SoftwareComponentPart.IsEmpty && !graphicalSourcePort.Component.SoftwareComponentPart.CheckGetTarget())
				{
					isValid &=
						EntityBase.DoErrorHandlingMethodCheck(
							graphicalSourcePort.Component, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
				}
				if (graphicalSourcePort.Component.CompositionDiagram == null)
				{
					isValid &=
						EntityBase.DoErrorHandlingMethodCheck(
							graphicalSourcePort.Component, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
				}
			}
			// Destination port checks run even after a source failure, so all port-level messages
			// are reported.
			if (!graphicalDestinationPort.AssemblyPortPart.IsEmpty && !graphicalDestinationPort.AssemblyPortPart.CheckGetTarget())
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalDestinationPort, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
			}
			if (graphicalDestinationPort.Component == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalDestinationPort, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			// isValid is shared with the source checks, so a failure on the source side also skips
			// the destination's component-level checks.
			if (isValid)
			{
				if (!graphicalDestinationPort.Component.SoftwareComponentPart.IsEmpty && !graphicalDestinationPort.Component.SoftwareComponentPart.CheckGetTarget())
				{
					isValid &=
						EntityBase.DoErrorHandlingMethodCheck(
							graphicalDestinationPort.Component, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
				}
				if (graphicalDestinationPort.Component.CompositionDiagram == null)
				{
					isValid &=
						EntityBase.DoErrorHandlingMethodCheck(
							graphicalDestinationPort.Component, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
				}
			}
			return isValid;
		}

		/// <summary>
		/// Checks if a possible connection already exists.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool PortsAreAlreadyConnected(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
		{
			// Same two-step pattern as ValidateAssemblyConnection, but the precheck here does not
			// require the component parts' targets to be alive.
			if (CheckPortsAreAlreadyConnected(graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.ReturnFalse))
			{
				AssemblyPortPart sourceAssemblyPortPart = graphicalSourcePort.AssemblyPortPart.IsEmpty ? null : graphicalSourcePort.AssemblyPortPartTarget;
				AssemblyPortPart destinationAssemblyPortPart = graphicalDestinationPort.AssemblyPortPart.IsEmpty ? null : graphicalDestinationPort.AssemblyPortPartTarget;
				SoftwareComponentPart sourceSoftwareComponentPart = graphicalSourcePort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalSourcePort.Component.SoftwareComponentPartTarget;
				SoftwareComponentPart destinationSoftwareComponentPart = graphicalDestinationPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalDestinationPort.Component.SoftwareComponentPartTarget;
				CompositionType compositionType = graphicalSourcePort.Component.CompositionDiagram.CompositionType ?? graphicalDestinationPort.Component.CompositionDiagram.CompositionType;
				return SoftwareSystems.Connection.AssemblyConnection.PortsAreAlreadyConnected(
					compositionType,
					sourceAssemblyPortPart,
					sourceSoftwareComponentPart,
					destinationAssemblyPortPart,
					destinationSoftwareComponentPart);
			}

			// A failed precheck reports "not connected" rather than an error.
			return false;
		}

		/// <summary>
		/// Checks whether the ports of a possible connection and their owners are valid for the existing connection check.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool CheckPortsAreAlreadyConnected(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(graphicalSourcePort, "graphicalSourcePort");
			DoAssert.IfArgumentNull(graphicalDestinationPort, "graphicalDestinationPort");

			// Unlike CheckValidateAssemblyConnection, this precheck does not verify the
			// SoftwareComponentPart targets; it checks only port references, owner components and
			// their diagrams.
			bool isValid = true;
			if (!graphicalSourcePort.AssemblyPortPart.IsEmpty && !graphicalSourcePort.AssemblyPortPart.CheckGetTarget())
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalSourcePort, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
			}
			if (graphicalSourcePort.Component == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalSourcePort, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			// The guard keeps a null Component from being dereferenced when the owner check above
			// has already failed.
			if (isValid && graphicalSourcePort.Component.CompositionDiagram == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalSourcePort.Component, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			if (!graphicalDestinationPort.AssemblyPortPart.IsEmpty && !graphicalDestinationPort.AssemblyPortPart.CheckGetTarget())
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalDestinationPort, DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
			}
			if (graphicalDestinationPort.Component == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalDestinationPort, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			if (isValid && graphicalDestinationPort.Component.CompositionDiagram == null)
			{
				isValid &=
					EntityBase.DoErrorHandlingMethodCheck(
						graphicalDestinationPort.Component, DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			return isValid;
		}

		/// <summary>
		/// Detects an indirect link through a GraphicalSelector. For every alive connection at
		/// graphicalPort1, the selector found at the far end has each of its assembly ports scanned
		/// for an alive connection to graphicalPort2 in either direction. Example: port1 to
		/// selector port s1, and s2 to port2, returns true.
		/// </summary>
		internal static bool PortsAreAlreadyConnectedBySelector(GraphicalAssemblyPort graphicalPort1, GraphicalAssemblyPort graphicalPort2)
		{
			foreach (GraphicalAssemblyConnection connection in graphicalPort1.AssemblyConnections.AliveTargets)
			{
				// The direction of the connection decides which end is the far end; a connection
				// where port1 is neither end is skipped by the else branch.
				if (connection.SourcePortTarget == graphicalPort1)
				{
					if (connection.DestinationPortTarget.Component is GraphicalSelector)
					{
						var selector = (GraphicalSelector)connection.DestinationPortTarget.Component;
						foreach (var port in selector.AssemblyPorts)
						{
							foreach (GraphicalAssemblyConnection cons in port.AssemblyConnections.AliveTargets)
							{
								// Both orientations are accepted because a selector port may be
								// either end of the second connection.
								if ((cons.SourcePortTarget == port && cons.DestinationPortTarget == graphicalPort2) ||
									(cons.DestinationPortTarget == port && cons.SourcePortTarget == graphicalPort2))
								{
									return true;
								}
							}
						}
					}
				}
				else
				{
					// Mirror case: port1 is the destination, so the selector is looked for at the
					// source end.
					if (connection.DestinationPortTarget == graphicalPort1)
					{
						if (connection.SourcePortTarget.Component is GraphicalSelector)
						{
							var selector = (GraphicalSelector)connection.SourcePortTarget.Component;
							foreach (var port in selector.AssemblyPorts)
							{
								foreach (GraphicalAssemblyConnection cons in port.AssemblyConnections.AliveTargets)
								{
									if ((cons.SourcePortTarget == port && cons.DestinationPortTarget == graphicalPort2) ||
										(cons.DestinationPortTarget == port && cons.SourcePortTarget == graphicalPort2))
									{
										return true;
									}
								}
							}
						}
					}
				}
			}
			
			// Reached only when no selector path joins the two ports.
			return false;
		}
		/// <summary>
		/// Checks if a possible connection would violate the unique client rule.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool ClientIsAlreadyInUse(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
		{
			// The precheck is the full validation check, so both component part targets are known
			// alive before the parts are read.
			if (CheckClientIsAlreadyInUse(graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.ReturnFalse))
			{
				AssemblyPortPart sourceAssemblyPortPart = graphicalSourcePort.AssemblyPortPart.IsEmpty ? null : graphicalSourcePort.AssemblyPortPartTarget;
				AssemblyPortPart destinationAssemblyPortPart = graphicalDestinationPort.AssemblyPortPart.IsEmpty ? null : graphicalDestinationPort.AssemblyPortPartTarget;
				SoftwareComponentPart sourceSoftwareComponentPart = graphicalSourcePort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalSourcePort.Component.SoftwareComponentPartTarget;
				SoftwareComponentPart destinationSoftwareComponentPart = graphicalDestinationPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalDestinationPort.Component.SoftwareComponentPartTarget;
				CompositionType compositionType = graphicalSourcePort.Component.CompositionDiagram.CompositionType ?? graphicalDestinationPort.Component.CompositionDiagram.CompositionType;

				// By De Morgan the result is true when either end fails the unique-client rule;
				// for example, source passes and destination fails gives !(true && false) = true.
				// The && skips the destination check once the source fails.
				return !(SoftwareSystems.Connection.AssemblyConnection.CheckUniqueClient(compositionType, sourceAssemblyPortPart, sourceSoftwareComponentPart)
					&& SoftwareSystems.Connection.AssemblyConnection.CheckUniqueClient(compositionType, destinationAssemblyPortPart, destinationSoftwareComponentPart));
			}
			// An invalid pair is reported as not in use.
			return false;
		}

		/// <summary>
		/// Checks whether the ports of a possible connection are valid for the unique client check.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool CheckClientIsAlreadyInUse(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Uses exactly the validation precheck, so any change there also changes this check.
			return CheckValidateAssemblyConnection(graphicalSourcePort, graphicalDestinationPort, errorHandling, messages);
		}

		/// <summary>
		/// Checks if a possible connection would violate the mode receiver rule.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool ModeReceiverIsAlreadyInUse(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
		{
			if (CheckModeReceiverIsAlreadyInUse(graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.ReturnFalse))
			{
				AssemblyPortPart sourceAssemblyPortPart = graphicalSourcePort.AssemblyPortPart.IsEmpty ? null : graphicalSourcePort.AssemblyPortPartTarget;
				AssemblyPortPart destinationAssemblyPortPart = graphicalDestinationPort.AssemblyPortPart.IsEmpty ? null : graphicalDestinationPort.AssemblyPortPartTarget;
				SoftwareComponentPart sourceSoftwareComponentPart = graphicalSourcePort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalSourcePort.Component.SoftwareComponentPartTarget;
				SoftwareComponentPart destinationSoftwareComponentPart = graphicalDestinationPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalDestinationPort.Component.SoftwareComponentPartTarget;
				CompositionType compositionType = graphicalSourcePort.Component.CompositionDiagram.CompositionType ?? graphicalDestinationPort.Component.CompositionDiagram.CompositionType;
				
				// True when either end's mode receiver is already used; || stops after the source
				// end if it already reports true.
				return SoftwareSystems.Connection.AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, sourceAssemblyPortPart, sourceSoftwareComponentPart)
					|| SoftwareSystems.Connection.AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, destinationAssemblyPortPart, destinationSoftwareComponentPart);
			}
			return false;
		}

		/// <summary>
		/// Checks whether the ports of a possible connection are valid for the mode receiver check.
		/// </summary>
		/// <param name="graphicalSourcePort">The source port graphical object.</param>
		/// <param name="graphicalDestinationPort">The destination port graphical object.</param>
		public static bool CheckModeReceiverIsAlreadyInUse(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Shares the validation precheck, like CheckClientIsAlreadyInUse.
			return CheckValidateAssemblyConnection(graphicalSourcePort, graphicalDestinationPort, errorHandling, messages);
		}

		/// <summary>
		/// Creates and persists a new graphical connection for existing model and port objects.
		/// </summary>
		internal GraphicalAssemblyConnection(AssemblyConnection connection, GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort, GraphicalCompositionTypeDiagram owner)
			: base(owner)
		{
			// This must come first: Initialize creates the empty port references that the Update
			// calls below fill in place, and the registration and persistence steps run only for
			// this exact type, not for subclasses.
			InitializeByConstructor(true);

			// The references are updated rather than reassigned, so the owned-entity registrations
			// made during initialization remain on the same objects.
			AssemblyConnection.Update(connection);
			SourcePort.Update(sourcePort);
			DestinationPort.Update(destinationPort);
			// Visibility is derived last because it reads the port targets just set.
			SetVisibleState();
		}

		/// <summary>
		/// Copies the base graphical state with an offset, and makePersistent decides whether the
		/// copy is persisted.
		/// </summary>
		internal GraphicalAssemblyConnection(GraphicalAssemblyConnection originalObject, PointF offset, bool makePersistent)
			: base(originalObject, offset, makePersistent)
		{
			// Initialize runs after the base constructor and assigns fresh empty port references,
			// so this constructor leaves both port references empty.
			InitializeByConstructor(makePersistent);
		}

		/// <generatedInfo>
		///   <overridebinding arolename="Connection" direction="NotificationDelegation" entity="SoftwareSystems/Connections/AssemblyConnection" min="1" max="1" />
		/// </generatedInfo>
		public override EntityBase ContainedEntity
		{
			get
			{
				// The bound model connection is exposed only while its target is alive; otherwise
				// the property yields null.
				if (CheckGetContainedEntity(ErrorHandlingEnum.ReturnFalse))
				{
					return AssemblyConnectionTarget;
				}
				return null;
			}
		}

		/// <generatedInfo>
		///   <checkgetoverridebinding arolename="Connection" direction="NotificationDelegation" entity="SoftwareSystems/Connections/AssemblyConnection" min="1" max="1" />
		/// </generatedInfo>
		public override bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;
			// Only a dead connection target is an error; the handler's answer, cast to bool,
			// decides the result.
			if (!AssemblyConnection.CheckGetTarget())
			{
				isValid &=
					(bool) DoErrorHandlingGetter(
						"ContainedEntity", 
						DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, 
						null, 
						errorHandling,
						messages);
			}
			return isValid;
		}

		/// <generatedInfo>
		///   <overridebinding property="ConnectedInterfaceTypes" type="get" direction="ParentDelegation" parentEntity="1" />
		/// </generatedInfo>
		public override IList<InterfaceType> ConnectedInterfaceTypes
		{
			get
			{
				// A new list is built on every read, so callers may modify it; it is empty when
				// the check fails.
				IList<InterfaceType> interfaceTypes = new List<InterfaceType>();
				if (CheckGetConnectedInterfaceTypes(ErrorHandlingEnum.ReturnFalse))
				{
					GraphicalAssemblyPort port = null;
					// The source port is preferred, and the destination port serves only when the
					// source has no target; the interfaces of one port are taken as those of the
					// connection.
					port = SourcePortTarget;
					if (port == null)
					{
						port = DestinationPortTarget;
					}
					if (port != null)
					{
						foreach (GraphicalInterface graphicalInterface in port.Interfaces)
						{
							// Interfaces whose part target is dead or has no entity type are
							// skipped rather than reported.
							if ((graphicalInterface.InterfacePart.CheckGetTarget()) && (graphicalInterface.InterfacePartTarget.EntityType != null))
							{
								interfaceTypes.Add((InterfaceType)graphicalInterface.InterfacePartTarget.EntityType);
							}
						}
					}
				}
				return interfaceTypes;
			}
		}

		/// <generatedInfo>
		///   <checkgetoverridebinding property="ConnectedInterfaceTypes" type="get" direction="ParentDelegation" parentEntity="1" />
		/// </generatedInfo>
		public override bool CheckGetConnectedInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;
			// The flag records whether at least one port reference is set and alive.
			bool notempty = false;
			// A set but dead reference is an error, while an empty one is tolerated; the else
			// branch marks the port as usable only when it is set and alive.
			if (!SourcePort.CheckGetTarget() && !SourcePort.IsEmpty)
			{
				isValid &=
					(bool)DoErrorHandlingGetter(
						"ConnectedInterfaceTypes",
						DiagramsResources.PortObjectReferenceNotAliveErrorProviderString,
						null,
						errorHandling,
						messages);
			}
			else if (!SourcePort.IsEmpty)
			{
				notempty = true;
			}
			if (!DestinationPort.CheckGetTarget() && !DestinationPort.IsEmpty)
			{
				isValid &=
					(bool)DoErrorHandlingGetter(
						"ConnectedInterfaceTypes",
						DiagramsResources.PortObjectReferenceNotAliveErrorProviderString,
						null,
						errorHandling,
						messages);
			}
			else if (!DestinationPort.IsEmpty)
			{
				notempty = true;
			}

			// With both ports empty or dead there is no interface source, so a separate no-port
			// error is raised; for example, source empty and destination alive passes, and both
			// empty fails.
			if (!notempty)
			{
				isValid &=
				(bool)DoErrorHandlingGetter(
					"ConnectedInterfaceTypes",
					DiagramsResources.ConnectionWithoutAnyPortErrorProviderString,
					null,
					errorHandling,
					messages);
			}
			return isValid;
		}

		public override bool IsFaulty
		{
			get
			{
				bool isFaulty = false;
				// The AssemblyConnection getter returns null when its check fails, and the as-cast
				// in AssemblyConnectionTarget returns null for a target of another type, so each
				// of these three cases counts as faulty.
				if (AssemblyConnection == null || !AssemblyConnection.CheckGetTarget() || AssemblyConnectionTarget == null)
				{
					isFaulty = true;
				}

				return isFaulty;
			}
		}

		private void SetVisibleState()
		{
			// A port whose target is not alive counts as invisible.
			bool sourceVisible = false;
			bool destVisible = false;
			if (SourcePort.CheckGetTarget())
			{
				sourceVisible = SourcePortTarget.Visible;
			}
			if (DestinationPort.CheckGetTarget())
			{
				destVisible = DestinationPortTarget.Visible;
			}
			// The connection is visible only when both port targets are alive and visible.
			Visible = sourceVisible && destVisible;
		}


		public override string ToString()
		{
			// Returns an empty string when the model connection is not alive.
			string result = string.Empty;
			if (AssemblyConnection.CheckGetTarget())
			{
				AssemblyConnection connection = AssemblyConnectionTarget;
				// Names are appended only for live targets, but the separators always appear; for
				// example, components A and B with ports p and q give "A/p --> B/q", and a dead
				// first port gives "A/ --> B/q".
				if (connection.FirstEnd.SoftwareComponent.CheckGetTarget())
				{
					result += connection.FirstEnd.SoftwareComponentTarget.Name;
				}
				result += "/";
				if (connection.FirstEnd.Port.CheckGetTarget())
				{
					result += connection.FirstEnd.PortTarget.Name;
				}
				result += " --> ";
				if (connection.SecondEnd.SoftwareComponent.CheckGetTarget())
				{
					result += connection.SecondEnd.SoftwareComponentTarget.Name;				
				}
				result += "/";
				if (connection.SecondEnd.Port.CheckGetTarget())
				{
					result += connection.SecondEnd.PortTarget.Name;
				}
			}
			return result;
		}
	}
}
