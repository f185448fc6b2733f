using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	//S536_InheritanceDepthLimitExceeded
	/// <summary>
	/// Base class for software components in a diagram.
	/// </summary>
	public abstract partial class GraphicalComponent : GraphicalNodeElement, IBoundaryElementInternal
	{

		#region AssemblyPortCollection

		/// <summary>
		/// Provides a collection of objects of the <see cref="GraphicalAssemblyPort"/> type.
		/// </summary>
		[Serializable]
		public partial class AssemblyPortCollection : EntityList<GraphicalAssemblyPort>, IReadOnlyAssemblyPortCollection
		{

			#region private/internal constants and variables

			private const string GraphicalComponentPropertyName = "GraphicalComponentGui";

			private ListChangedEventHandler assemblyPortPartListChangedEventHandler;
			private ListChangedEventHandler assemblyPortTypeListChangedEventHandler;

			private GraphicalComponent graphicalComponent;

			#endregion

			#region private/internal methods, properties

			internal AssemblyPortCollection(GraphicalComponent graphicalComponent)
			{
				this.graphicalComponent = graphicalComponent;
				this.InitializeByConstructor();
			}

			internal void InitialSynchronizeWithTechnicalEntities()
			{
				// Iterate over a snapshot because DeleteGraphicalAssemblyPort removes entries from
				// this collection during the loop.
				List<GraphicalAssemblyPort> portList = new List<GraphicalAssemblyPort>(this.EList);
				foreach (GraphicalAssemblyPort graphicalPort in portList)
				{
					graphicalPort.InitialSynchronizeWithTechnicalEntities();
					// A port whose technical entity can no longer be resolved is removed from the
					// diagram instead of being kept as a dangling graphical port.
					if (!graphicalPort.CheckGetContainedEntity(ErrorHandlingEnum.ContinueWithAllErrors))
						this.DeleteGraphicalAssemblyPort(graphicalPort);
				}
			}

			private void InternalInitialize()
			{
			}

			internal void SynchronizeWithTechnicalEntityType()
			{
				// Subscribing only when the port list is reachable avoids a failure when the type
				// has no accessible port list.
				if (this.GraphicalComponent.SoftwareComponentTypeTarget.CheckGetAssemblyPorts())
				{
					((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts)).ListChanged += this.AssemblyPortTypeListChangedEventHandler;
				}
			}

			internal void SynchronizeWithTechnicalEntityPart()
			{
				if (this.GraphicalComponent.SoftwareComponentPartTarget.CheckGetAssemblyPorts())
				{
					((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts)).ListChanged += this.AssemblyPortPartListChangedEventHandler;
				}
			}

			/// <summary>
			/// This must mirror SynchronizeWithTechnicalEntityType with the same handler instance,
			/// otherwise the subscription stays attached.
			/// </summary>
			internal void UnsynchronizeWithTechnicalEntityType()
			{
				if (this.GraphicalComponent.SoftwareComponentTypeTarget.CheckGetAssemblyPorts())
				{
					((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts)).ListChanged -= this.AssemblyPortTypeListChangedEventHandler;
				}
			}

			internal void UnsynchronizeWithTechnicalEntityPart()
			{
				if (this.GraphicalComponent.SoftwareComponentPartTarget.CheckGetAssemblyPorts())
				{
					((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts)).ListChanged -= this.AssemblyPortPartListChangedEventHandler;
				}
			}

			/// <summary>
			/// Adds a graphical port for each port of the type that is not yet shown, so repeated
			/// calls do not create duplicates.
			/// </summary>
			internal void CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentType()
			{
				// Nothing is created while the component has no diagram, because adding a port
				// requires an owning diagram.
				if (this.GraphicalComponent.Diagram != null && this.GraphicalComponent.SoftwareComponentTypeTarget.CheckGetAssemblyPorts())
				{
					foreach (AssemblyPortPart assemblyPort in this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts)
					{
						if (!this.ShowsAssemblyPort(assemblyPort))
							this.AddAssemblyPort(assemblyPort);
					}
				}
			}

			/// <summary>
			/// Same as the type variant, driven by the ports of the software component part.
			/// </summary>
			internal void CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentPart()
			{
				if (this.GraphicalComponent.Diagram != null && this.GraphicalComponent.SoftwareComponentPartTarget.CheckGetAssemblyPorts())
				{
					foreach (AssemblyPortPart assemblyPort in this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts)
					{
						if (!this.ShowsAssemblyPort(assemblyPort))
							this.AddAssemblyPort(assemblyPort);
					}
				}
			}

			#endregion

			#region	public methods,properties

			#region AddNewAssemblyPort

			/// <summary>
			/// Adds a new PortPart object to the collection of this component and adds a new graphical assembly port object to this component.
			/// </summary>
			/// <remarks>
			/// <para>
			/// The procedure first determines the position of the graphical assembly port based on the position of 
			/// the other graphical assembly ports of its owning component.
			/// </para>
			/// </remarks>
			/// <returns>Reference to the new graphical assembly port object.</returns>
			/// <exception cref="StandardException">Thrown if the operation is refused by methods for various reasons.</exception>
			public GraphicalAssemblyPort AddNewAssemblyPort()
			{
				return this.AddNewAssemblyPort(this.GraphicalComponent.CalculateInitialPortPosition());
			}

			//S112:GeneralException
			/// <summary>
			/// <para>Checks if the <see cref="AddNewAssemblyPort()"/>-method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddNewAssemblyPort()"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddNewAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);

				// The remaining checks run with position (0, 0), which always passes the
				// coordinate test, so only writeability, diagram and model checks can fail here.
				retVal = retVal && this.CheckAddNewAssemblyPort(new PointF(0.0F, 0.0F), errorHandling, messages);

				return retVal;
			}

			/// <summary>
			/// Adds a new PortPart object to the collection of this component and adds a new graphical assembly port object to this component.
			/// </summary>
			/// <param name="portAlignment">
			/// <para>Edge to position the port at. It is one of the values of the enumeration <see cref="PortAlignment"/>.</para>
			/// </param>
			/// <param name="ratio">Position of the port on the edge, between 0 and 100%.</param>
			/// <remarks>
			/// <para>
			/// Please note that the procedure only creates a port location on the component. 
			/// It is not a rule for its final location, because it can be moved afterwards.
			/// </para>
			/// </remarks>
			/// <returns>
			/// The new graphical assembly port object, or null if the port could not be added. 
			/// </returns>
			/// <exception cref="StandardException">
			/// <para>Thrown if the operation is refused by methods for various reasons.</para>
			/// </exception>
			public GraphicalAssemblyPort AddNewAssemblyPort(PortAlignment portAlignment, float ratio)
			{
				// Validation uses ContinueWithAllErrors rather than throwing, so a ratio outside 0
				// to 100 or a refused check makes this overload return null instead of raising an
				// exception.
				if (this.CheckAddNewAssemblyPort(portAlignment, ratio, ErrorHandlingEnum.ContinueWithAllErrors))
				{
					// The port is created at PointF.Empty (0, 0), which passes the non-negative
					// position check, and is then moved onto the requested edge.
					GraphicalAssemblyPort graphicalPort = this.AddNewAssemblyPort(PointF.Empty);
					if (graphicalPort != null)
					{
						graphicalPort.SetEdgePosition(portAlignment, ratio);
					}
					return graphicalPort;
				}

				return null;
			}

			//S112:GeneralException
			/// <summary>
			/// <para>Checks if the <see cref="AddNewAssemblyPort(PortAlignment,float)"/> method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddNewAssemblyPort(PortAlignment,float)"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="portAlignment">
			/// <para>Edge to position the port at. It is one of the values of the enumeration <see cref="PortAlignment"/>.</para>
			/// </param>
			/// <param name="ratio">Position of the port on the edge, between 0 and 100%.</param>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddNewAssemblyPort(PortAlignment portAlignment, float ratio, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);
				// The range is inclusive: 0 and 100 are accepted, while a value such as 100.5 or
				// -1 is reported as an invalid ratio.
				if (ratio < 0.0 || ratio > 100.0)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.InvalidPortPositionRatioErrorProviderString, errorHandling, messages);
				}

				// This runs only if the earlier checks succeeded, because && short-circuits on a
				// false retVal.
				retVal = retVal && this.CheckAddNewAssemblyPort(new PointF(0.0F, 0.0F), errorHandling, messages);

				return retVal;
			}

			//S112:GeneralException
			/// <summary>
			/// Adds a new PortPart object to the collection of this component and adds a new graphical assembly port object to this component.
			/// </summary>
			/// <param name="position">
			/// <para>Position of the new graphical assembly port object.</para>
			/// </param>
			/// <returns>Reference to the new graphical assembly port object.</returns>
			/// <exception cref="StandardException">Thrown if the operation is refused by methods for various reasons.</exception>
			public GraphicalAssemblyPort AddNewAssemblyPort(PointF position)
			{
				AssemblyPortPart portPart = null;
				GraphicalAssemblyPort port = null;
				if (this.CheckAddNewAssemblyPort(position, ErrorHandlingEnum.ThrowAllExceptions))
				{
					if (this.GraphicalComponent.SoftwareComponentPartTarget != null)
					{
						((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts)).ListChanged -= this.AssemblyPortPartListChangedEventHandler;
						// The part target is preferred over the type target, so when both are set
						// the new port part goes to the part's list only.
						portPart = this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.AddNewAssemblyPort();
						((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts)).ListChanged += this.AssemblyPortPartListChangedEventHandler;
					}
					else if (this.GraphicalComponent.SoftwareComponentTypeTarget != null)
					{
						((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts)).ListChanged -= this.AssemblyPortTypeListChangedEventHandler;
						portPart = this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts.AddNewAssemblyPort();
						((IReadOnlyBaseEntityCollection)(this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts)).ListChanged += this.AssemblyPortTypeListChangedEventHandler;
					}

					if (portPart != null)
					{
						port = new GraphicalAssemblyPort(portPart, position, this.GraphicalComponent);
					}
					if (port != null)
					{
						this.Add(port);
					}
				}

				return port;
			}

			/// <summary>
			/// <para>Checks if the <see cref="AddNewAssemblyPort(PointF)"/>-method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddNewAssemblyPort(System.Drawing.PointF)"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="position">
			/// <para>You have to pass to the method Position of the new graphical assembly port object.</para>
			/// </param>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddNewAssemblyPort(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);

				// Only negative coordinates are rejected; there is no upper bound, so (0, 0) or
				// any large positive point passes.
				if (position.X < 0.0 || position.Y < 0.0)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
				}

				if (this.GraphicalComponent.Diagram == null)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
				}

				// The model checks need a diagram and a valid position, so they are skipped once
				// either earlier check has failed.
				if (retVal)
				{
					// On a component diagram the new port part is added to the software component
					// type, so the type reference must resolve.
					if (this.GraphicalComponent.Diagram is IGraphicalComponentDiagram)
					{
						if (!this.GraphicalComponent.SoftwareComponentType.CheckGetTarget())
						{
							retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
						}

						if (retVal)
						{
							retVal &= this.GraphicalComponent.SoftwareComponentTypeTarget.CheckGetAssemblyPorts(messages);
							if (retVal)
							{
								retVal &= this.GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts.CheckAddNewAssemblyPort(errorHandling, messages);
							}
						}
					}
					// On a composition diagram the new port part is added to the software
					// component part, so the part reference must resolve.
					if (this.GraphicalComponent.Diagram is IGraphicalCompositionDiagram)
					{
						if (!this.GraphicalComponent.SoftwareComponentPart.CheckGetTarget())
						{
							retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
						}

						if (retVal)
						{
							retVal = retVal && this.GraphicalComponent.SoftwareComponentPartTarget.CheckGetAssemblyPorts(messages);
							if (retVal)
							{
								// A component with a value goes through the library relevance
								// check; without one, a part reached through a library reference
								// is refused because its type cannot be changed from here.
								if (this.GraphicalComponent.CheckGetSoftwareComponentValue(ErrorHandlingEnum.ContinueWithAllErrors) && this.GraphicalComponent.SoftwareComponentValue != null)
								{
									retVal = retVal && this.GraphicalComponent.CheckLibraryRelevance(errorHandling, messages);
								}
								else if (this.GraphicalComponent.SoftwareComponentPartTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
								{
									retVal &= this.DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalComponent), errorHandling, messages);
								}
								if (retVal)
								{
									retVal &= this.GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.CheckAddNewAssemblyPort(errorHandling, messages);
								}
							}
						}
					}
				}

				return retVal;
			}

			#endregion

			#region AddAssemblyPort

			/// <summary>
			/// Adds a new graphical assembly port object to the collection.
			/// </summary>
			/// <param name="assemblyPort">SystemDesk technical diagram port to add.</param>
			/// <remarks>
			/// <para>
			/// The procedure first determines the position of the graphical assembly port based on the position of 
			/// the other graphical ports of its owning component.
			/// </para>
			/// </remarks>
			/// <seealso cref="AddAssemblyPort(AssemblyPortPart, PointF)">Add a graphical assembly port to a diagram.</seealso>
			/// <returns>
			/// <para>The new graphical port object which is owned by this collection.</para>
			/// <para>If null, the assembly port could not be added.</para>
			/// </returns>
			/// <exception cref="StandardException">Thrown if the operation is refused by methods for various reasons.</exception>
			public GraphicalAssemblyPort AddAssemblyPort(AssemblyPortPart assemblyPort)
			{
				return this.AddAssemblyPort(assemblyPort, this.GraphicalComponent.CalculateInitialPortPosition());
			}

			//S112:GeneralException
			/// <summary>
			/// <para>Checks if the <see cref="AddAssemblyPort(AssemblyPortPart)"/>-method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddAssemblyPort(AssemblyPortPart)"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="assemblyPort">SystemDesk technical diagram port to add.</param>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddAssemblyPort(AssemblyPortPart assemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");

				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);
				// Position (0, 0) always passes the coordinate test, so this delegation adds only
				// the writeability and diagram checks.
				retVal = retVal && this.CheckAddAssemblyPort(assemblyPort, new PointF(0.0F, 0.0F), errorHandling, messages);

				return retVal;
			}

			/// <summary>
			/// Adds a new graphical assembly port object for the given PortPart object to this component.
			/// </summary>
			/// <param name="assemblyPort">The PortPart object to show on this component.</param>
			/// <param name="portAlignment">
			/// <para>Edge to position the port at. It is one of the values of the enumeration <see cref="PortAlignment"/>.</para>
			/// </param>
			/// <param name="ratio">Position of the port on the edge, between 0 and 100%.</param>
			/// <remarks>
			/// <para>
			/// Please note that the procedure only creates a port location on the component. 
			/// It is not a rule for its final location, because it can be moved afterwards.
			/// </para>
			/// </remarks>
			/// <returns>
			/// The new instance of GraphicalComponent.AssemblyPortCollection.GraphicalAssemblyPort, or
			/// <code>null</code> if the port could not be added.
			/// </returns>
			/// <exception cref="StandardException">
			/// <para>Thrown if assemblyPort is null.</para>
			/// <para>Thrown if the operation is refused by methods for various reasons.</para>
			/// </exception>
			public GraphicalAssemblyPort AddAssemblyPort(AssemblyPortPart assemblyPort, PortAlignment portAlignment, float ratio)
			{
				// Unlike the AddNewAssemblyPort edge overload, this check throws on failure, so
				// the null return below is reached only when the check returns false without
				// throwing.
				if (this.CheckAddAssemblyPort(assemblyPort, portAlignment, ratio, ErrorHandlingEnum.ThrowAllExceptions))
				{
					// The port is first placed at (0, 0) and then moved to the edge, so the final
					// location comes only from SetEdgePosition.
					GraphicalAssemblyPort graphicalPort = this.AddAssemblyPort(assemblyPort, PointF.Empty);
					if (graphicalPort != null)
					{
						graphicalPort.SetEdgePosition(portAlignment, ratio);
					}
					return graphicalPort;
				}

				return null;
			}

			//S112:GeneralException
			/// <summary>
			/// <para>Checks if the <see cref="AddAssemblyPort(AssemblyPortPart,PortAlignment,float)"/> method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddAssemblyPort(AssemblyPortPart,PortAlignment,float)"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="assemblyPort">The PortPart object to show on this component.</param>
			/// <param name="portAlignment">
			/// <para>Edge to position the port at. It is one of the values of the enumeration <see cref="PortAlignment"/>.</para>
			/// </param>
			/// <param name="ratio">Position of the port on the edge, between 0 and 100%.</param>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddAssemblyPort(AssemblyPortPart assemblyPort, PortAlignment portAlignment, float ratio, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");

				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);
				if (ratio < 0.0 || ratio > 100.0)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.InvalidPortPositionRatioErrorProviderString, errorHandling, messages);
				}
				// The range is inclusive at both ends, for example 0 and 100 pass while 101 fails.
				retVal = retVal && this.CheckAddAssemblyPort(assemblyPort, new PointF(0.0F, 0.0F), errorHandling, messages);

				return retVal;
			}

			//S112:GeneralException
			/// <summary>
			/// Adds a new graphical assembly port object to the collection.
			/// </summary>
			/// <param name="assemblyPort">SystemDesk technical diagram port to add.</param>
			/// <param name="position">Position of the new graphical assembly port object.</param>
			/// <seealso cref="AddAssemblyPort(AssemblyPortPart)">
			/// Adds a new graphical assembly port object to the collection.
			/// </seealso>
			/// <returns>
			/// <para>The new graphical port object which is owned by this collection.</para>
			/// <para>If null, the assembly port could not be added.</para>
			/// </returns>
			/// <exception cref="StandardException">Thrown if the operation is refused by methods for various reasons.</exception>
			public GraphicalAssemblyPort AddAssemblyPort(AssemblyPortPart assemblyPort, PointF position)
			{
				// The null test after the check only guards construction; the check itself already
				// asserts that assemblyPort is not null.
				if (this.CheckAddAssemblyPort(assemblyPort, position, ErrorHandlingEnum.ThrowAllExceptions) && assemblyPort != null)
				{
					// The port is added to this collection before it synchronizes with its
					// technical entity, so synchronization runs while the port is already a
					// member.
					GraphicalAssemblyPort graphicalAssemblyPort = new GraphicalAssemblyPort(assemblyPort, position, this.GraphicalComponent);
					this.Add(graphicalAssemblyPort);
					graphicalAssemblyPort.InitialSynchronizeWithTechnicalEntities();
					return graphicalAssemblyPort;
				}
				return null;
			}

			/// <summary>
			/// <para>Checks if the <see cref="AddAssemblyPort(AssemblyPortPart,PointF)"/> method can be called.</para>
			/// </summary>
			/// <returns>
			/// <para>True if the calling of the <see cref="AddAssemblyPort(AssemblyPortPart,PointF)"/> method is possible without exception, else false.</para>
			/// <para>
			/// If the method returns false and the parameter errorHandling is other than <see cref="ErrorHandlingEnum.ProceedWithoutException"/>,
			/// then error information is added to the given messages.
			/// </para>
			/// </returns>
			/// <param name="assemblyPort">SystemDesk technical diagram port to add.</param>
			/// <param name="position">Position of the new graphical assembly port object.</param>
			/// <param name="errorHandling">
			/// <para>
			/// Type of error handling for check.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithFirstError"/>: Only one error-message will be created for the first detected error.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ContinueWithAllErrors"/>: All different error-messages will be created without any clew regarding the value to be checked.
			/// </para>
			/// <para>
			/// <see cref="ErrorHandlingEnum.ProceedWithoutException"/>: No messages will be created and no exception will be thrown.
			/// </para>
			/// </param>
			/// <param name="messages">
			/// <para>
			/// Message objects that describe the errors encountered during the check.
			/// </para>
			/// <para>
			/// If null, no message objects are returned and the method throws an exception when an error occurs.
			/// </para>
			/// </param>
			public bool CheckAddAssemblyPort(AssemblyPortPart assemblyPort, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");

				bool retVal = true;

				retVal = retVal && this.GraphicalComponent.CheckIsWriteable(errorHandling, messages);

				// Negative coordinates are refused, while zero is allowed, so PointF.Empty is a
				// valid starting position.
				if (position.X < 0.0 || position.Y < 0.0)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
				}

				if (this.GraphicalComponent.Diagram == null)
				{
					retVal &= this.DoErrorHandlingMethodCheck(DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
				}

				return retVal;
			}

			#endregion

			#region AddAssemblyPortCopy

			/// <summary>
			/// Adds a new copy of the given graphical assembly port object to the collection.
			/// </summary>
			/// <param name="graphicalAssemblyPort">The graphical assembly port object to copy.</param>
			/// <param name="offset">Initial position of the new graphical port object.</param>
			/// <param name="makePersistent">
			/// <para>false: The TechnicalEntity references to the copied entities are kept.</para>
			/// <para>true: The TechnicalEntity references to the copied entities are deleted and the copied TechnicalEntities that are only local referenced are added to the model container.</para>
			/// </param>
			/// <returns>
			/// <para>The new graphical port object which is owned by this collection.</para>
			/// <para>If null, the given port does not refer to an assembly port part.</para>
			/// </returns>
			/// <exception cref="StandardException">Thrown if graphicalAssemblyPort is null.</exception>
			public GraphicalAssemblyPort AddAssemblyPortCopy(GraphicalAssemblyPort graphicalAssemblyPort, PointF offset, bool makePersistent)
			{
				DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

				GraphicalAssemblyPort graphicalAssemblyPortCopy = null;
				// Only ports that refer to an assembly port part are copied; for any other port
				// the method returns null.
				if (graphicalAssemblyPort.PortPart != null && graphicalAssemblyPort.PortPart.CheckTargetAs<AssemblyPortPart>())
				{
					// Use copy contructor from target.
					// It is important to do the copy before the parent is set, because of notification logic.
					graphicalAssemblyPortCopy = new GraphicalAssemblyPort(graphicalAssemblyPort, offset, makePersistent);

					// The children of the port must be copied manually and the copy has to be added to the ChildPorts of the new port.
					GraphicalPort.CopyChildren(graphicalAssemblyPort, graphicalAssemblyPortCopy, makePersistent);

					// Add new port to component
					graphicalAssemblyPortCopy.TrySetOwner(this.GraphicalComponent);
					// Adding to the collection happens after the owner is set and the children are
					// copied, so the copy is complete before it becomes a member.
					this.Add(graphicalAssemblyPortCopy);
				}
				return graphicalAssemblyPortCopy;
			}

			#endregion

			private void AddAssemblyPorts(System.Collections.IEnumerable entityList)
			{
				if (entityList != null)
				{
					foreach (object o in entityList)
					{
						// An entry that is not an AssemblyPortPart becomes null and makes
						// AddAssemblyPort fail its argument assertion.
						this.AddAssemblyPort(o as AssemblyPortPart);
					}
				}
			}
			#endregion
		}

		#endregion

		#region other

		#region TryGetVisible

		/// <summary>
		/// On failure value is set to false, so a false result cannot be told apart from an
		/// invisible component without checking the return value.
		/// </summary>
		private bool TryGetVisible(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckGetVisible(errorHandling, messages))
			{
				value = this.GetVisible();
			}
			else
			{
				retVal = false;
				value = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TryGetVisible(out bool value, params EntityMessageContainer[] messages)
		{
			return this.TryGetVisible(out value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetBackgroundColor

		private bool TrySetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetBackgroundColor(value, errorHandling, messages))
			{
				this.SetBackgroundColor(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetBackgroundColor(Color value, params EntityMessageContainer[] messages)
		{
			return this.TrySetBackgroundColor(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetBoundary

		private bool TrySetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetBoundary(value, errorHandling, messages))
			{
				this.SetBoundary(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetBoundary(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetBoundary(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetCompositionDiagram

		private bool TrySetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetCompositionDiagram(value, errorHandling, messages))
			{
				this.SetCompositionDiagram(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		internal bool TrySetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages)
		{
			return this.TrySetCompositionDiagram(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetLabelAlignment

		private bool TrySetLabelAlignment(LabelAlignment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetLabelAlignment(value, errorHandling, messages))
			{
				this.SetLabelAlignment(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetLabelAlignment(LabelAlignment value, params EntityMessageContainer[] messages)
		{
			return this.TrySetLabelAlignment(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetLineColor

		private bool TrySetLineColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetLineColor(value, errorHandling, messages))
			{
				this.SetLineColor(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetLineColor(Color value, params EntityMessageContainer[] messages)
		{
			return this.TrySetLineColor(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetShowsCategory

		private bool TrySetShowsCategory(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetShowsCategory(value, errorHandling, messages))
			{
				this.SetShowsCategory(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetShowsCategory(bool value, params EntityMessageContainer[] messages)
		{
			return this.TrySetShowsCategory(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetShowsName

		private bool TrySetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetShowsName(value, errorHandling, messages))
			{
				this.SetShowsName(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetShowsName(bool value, params EntityMessageContainer[] messages)
		{
			return this.TrySetShowsName(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetSoftwareComponentPart

		private bool TrySetSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetSoftwareComponentPart(value, errorHandling, messages))
			{
				this.SetSoftwareComponentPart(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		protected bool TrySetSoftwareComponentPart(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetSoftwareComponentPart(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetSoftwareComponentType

		private bool TrySetSoftwareComponentType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetSoftwareComponentType(value, errorHandling, messages))
			{
				this.SetSoftwareComponentType(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		protected bool TrySetSoftwareComponentType(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetSoftwareComponentType(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region TrySetVisible

		private bool TrySetVisible(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (this.CheckSetVisible(value, errorHandling, messages))
			{
				this.SetVisible(value);
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}
		///<inheritdoc/>
		/// <returns>
		/// <para>
		///		True if operation is made without exceptions,
		///		false otherwise.
		/// </para>
		/// </returns>
		public bool TrySetVisible(bool value, params EntityMessageContainer[] messages)
		{
			return this.TrySetVisible(value, ErrorHandlingEnum.ContinueWithAllErrors, messages);
		}

		#endregion

		#region Visible

		/// <summary>
		/// <para>Value of type <see cref="bool"/>.</para>
		/// </summary>
		/// <exception cref="StandardException">
		/// <para>Property setter:</para>
		/// <para>Thrown if the operation is refused by methods for various reasons.</para>
		/// </exception>
		public bool Visible
		{
			get
			{
				bool retVal;
				// With ThrowAllExceptions a failed check throws instead of returning a default
				// false.
				this.TryGetVisible(out retVal, ErrorHandlingEnum.ThrowAllExceptions);
				return retVal;
			}
			set
			{
				// The setter throws when the change is refused; TrySetVisible reports the same
				// refusal as a false return instead.
				this.TrySetVisible(value, ErrorHandlingEnum.ThrowAllExceptions);
			}
		}

		#endregion
		#endregion

		#region ShallowEntityUpdate()

		/// <inheritdoc/>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Primitive members are copied from the source before the base update runs, and the
			// cast expects the source to be a GraphicalComponent.
			this.InitializePrimitivesForCopy((GraphicalComponent)sourceEntity);

			base.ShallowEntityUpdate(sourceEntity);
		}

		#endregion
	}
}
