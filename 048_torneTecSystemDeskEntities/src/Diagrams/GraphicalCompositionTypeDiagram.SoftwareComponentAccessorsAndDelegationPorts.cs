namespace torneTec.SystemDesk.Entities.Diagrams {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel;
  using System.Drawing;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.Diagrams.Exceptions;

  /// <summary>
  /// Represents a composition-diagram of a composition-type in graphical notation.
  /// </summary>
  /// <remarks>
  /// <para>
  /// A composition-diagram of a composition-type is a graphical representation 
  /// that shows one composition-level of the hierarchical tree of a composition-type.
  /// The graphical representation is given by a set of nested or non-overlapping polygons
  /// connected by arrows. The polygons represent software-components connected by arrows
  /// representing port-to-port connections.
  /// </para>
  /// <para>
  /// Composition-diagrams of a composition-type can be accessed via <see cref="SystemDesk.Entities.SoftwareSystems.SoftwareTypes.CompositionType.GraphicalDiagrams">SystemDesk.Entities.SoftwareSystems.SoftwareTypes.CompositionType.GraphicalDiagrams</see>.
  /// </para>
  /// </remarks>
  public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram {
    #region [-Type: SoftwareComponentCollection - Authoritative]
    /// <summary>
    /// List of diagram entities representing technical entities of type <see cref="SystemDesk.Entities.SoftwareSystems.SoftwareComponents.SoftwareComponent">SoftwareComponent</see>.
    /// </summary>
    /// <remarks>
    /// This class contains also some methods to manipulate the list of contained 
    /// diagram entities of type <see cref="GraphicalComponent">GraphicalComponent</see>.
    /// </remarks>
    /// <example>
    /// <para>
    /// The following example shows how components can be added to the current composition-diagram:
    /// <code lang="C#">
    /// using System;
    /// using System.Runtime.InteropServices;
    /// 
    /// namespace torneTec.SystemDesk.Addon {
    ///   using torneTec.SystemDesk.AddOn.PlugIns;
    ///   using torneTec.SystemDesk.Application;
    ///   using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponents;
    ///   using torneTec.SystemDesk.Entities.Diagrams;
    /// 
    ///   [Guid("984fa734-23dc-42bc-9296-bceebb7eb398")]
    ///   public class PackagePlugIn : MenuPackagePlugIn {
    /// 
    ///     public override void Execute() {
    ///       GraphicalComponent graphicalComponent;
    ///       GraphicalCompositionTypeDiagram graphicalCompositionDiagram;
    /// 
    ///       graphicalCompositionDiagram = SystemDeskApplication.DataManager.CurrentTarget as GraphicalCompositionTypeDiagram;
    /// 
    ///       if (graphicalCompositionDiagram != null) {
    ///         graphicalComponent = graphicalCompositionDiagram.Components.AddNewComponent();
    ///       }
    ///     }
    ///   }
    /// }
    /// </code>
    /// </para>
    /// <para>
    /// <b>Sample added components:</b><br />
    /// <br />
    /// <img src="SampleAddComponent.jpg" />
    /// <br />
    /// <i>Sample added component with <see cref="GraphicalCompositionTypeDiagram.SoftwareComponentCollection.AddNewComponent()">AddNewComponent</see> method</i>
    /// </para>
    /// </example>
    public partial class SoftwareComponentCollection : EntityList<GraphicalComponent>, IReadOnlySoftwareComponentCollection {
      #region [-Methods: Internal-]
      private GraphicalCompositionTypeDiagram GetGraphicalCompositionDiagram() {
        return graphicalCompositionDiagram;
      }
          
      #endregion
      #region [-Properties-]
      /// <summary>
      /// Gets the composition-diagram containing this diagram entity collection.
      /// </summary>
      [Category("Debug")]
      public GraphicalCompositionTypeDiagram GraphicalCompositionDiagram {
        get {
          GraphicalCompositionTypeDiagram value;
          // The getter uses ErrorHandlingEnum.Exception; TryGetGraphicalCompositionDiagram offers
          // the form that does not throw.
          this.TryGetGraphicalCompositionDiagram(out value, ErrorHandlingEnum.Exception);
          return value;
        }
      }
      #endregion
      #region [-Methods: Private-]
      private void Initialize() {
      }
      private void InitializeByConstructor() {
        this.Initialize();
        this.InternalInitialize();
        // Subsetted rolls are initialized here only for this exact type, not for subclasses.
        if (this.GetType() == typeof(GraphicalCompositionTypeDiagram.SoftwareComponentCollection)) {
          this.InitializeSubsettedRolls();
        }
      }
      private void InitializeForDeepCopy(GraphicalCompositionTypeDiagram.SoftwareComponentCollection source, ICopyProtocol copyProtocol) {
      }
      private void InitializeForShallowCopy(GraphicalCompositionTypeDiagram.SoftwareComponentCollection source) {
      }
      #endregion
      #region [-Methods: Protected-]
      /// <summary>
      /// Initializes all rolls of a base class of this class which are overwritten or hidden in this class.
      /// The initialization is done after reading from database.
      /// </summary>
      protected override void InitializeSubsettedRolls() {
        base.InitializeSubsettedRolls();
      }
      #endregion
      #region [-Methods: Internal Check-]
      internal bool InternalCheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        return true;
      }
      private bool InternalCheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        return true;
      }
      #endregion
      #region [-Methods: Public-]
      #region [-Methods: Copy or clone-]
      /// <summary>
      /// Returns a shallow copy.
      /// </summary>
      public override object ShallowCopy() {
        GraphicalCompositionTypeDiagram.SoftwareComponentCollection softwareComponentCollection;
        softwareComponentCollection = new GraphicalCompositionTypeDiagram.SoftwareComponentCollection(this, CopyKind.ShallowCopy, null);
        // The copy is finished by InitializeByORMapper, in the same way an instance is set up
        // after it is read from the database.
        softwareComponentCollection.InitializeByORMapper();
        return softwareComponentCollection;
      }
      #endregion
      #region [-Methods: Reflection-]
      private bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool result;
        result = true;
        if (this.CheckGetGraphicalCompositionDiagram(errorHandling, messages)) {
          // When the check fails, value is set to null and false is returned; with
          // ErrorHandlingEnum.Exception, the check is expected to throw instead.
          value = this.GetGraphicalCompositionDiagram();
        } else {
          result = false;
          value = default(GraphicalCompositionTypeDiagram);
        }
        return result;
      }
      #endregion
      #region [-Methods: Reflection Generated-]
      /// <summary>
      /// Try to get the value of <see cref="GraphicalCompositionTypeDiagram.SoftwareComponentCollection.GraphicalCompositionDiagram">GraphicalCompositionDiagram</see>. Default failure behaviour: NoException.
      /// </summary>
      /// <param name="value">Receives the value.</param>
      /// <param name="messages">Alternative failure handling messages.</param>
      /// <returns>TRUE when Get was successful, FALSE when Get failed.</returns>
      public bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) {
        return this.TryGetGraphicalCompositionDiagram(out value, ErrorHandlingEnum.NoException, messages);
      }

      #endregion
      #endregion
    }

    #endregion
    #region [-Type: DelegationPortCollection-]

    /// <summary>
    /// List of diagram entities representing technical entities of type <see cref="SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see>.
    /// </summary>
    /// <remarks>
    /// This class contains also some methods to manipulate the list of contained 
    /// diagram entities of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see>.
    /// </remarks>
    /// <example>
    /// <para>
    /// The following example shows how delegation-ports can be added to the current composition-diagram:
    /// <code lang="C#">
    /// using System;
    /// using System.Runtime.InteropServices;
    /// 
    /// namespace torneTec.SystemDesk.Addon {
    ///   using torneTec.SystemDesk.AddOn.PlugIns;
    ///   using torneTec.SystemDesk.Application;
    ///   using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponents;
    ///   using torneTec.SystemDesk.Entities.Diagrams;
    /// 
    ///   [Guid("5647b1df-5718-43ba-8c9e-762ef611c820")]
    ///   public class PackagePlugIn : MenuPackagePlugIn {
    /// 
    ///     public override void Execute() {
    ///       GraphicalDelegationPort graphicalDelegationPort;
    ///       GraphicalCompositionTypeDiagram graphicalCompositionDiagram;
    /// 
    ///       graphicalCompositionDiagram = SystemDeskApplication.DataManager.CurrentTarget as GraphicalCompositionTypeDiagram;
    /// 
    ///       if (graphicalCompositionDiagram != null) {
    ///         graphicalDelegationPort = graphicalCompositionDiagram.DelegationPorts.AddNewDelegationPort();
    ///       }
    ///     }
    ///   }
    /// }
    /// </code>
    /// </para>
    /// <para>
    /// <b>Sample added delegation-port:</b><br />
    /// <br />
    /// <img src="SampleAddDelegationPort.jpg" />
    /// <br />
    /// <i>Sample added delegation-port with <see cref="GraphicalCompositionTypeDiagram.DelegationPortCollection.AddNewDelegationPort()">AddNewDelegationPort</see> method</i>
    /// </para>
    /// </example>
    [Serializable]
    public partial class DelegationPortCollection : EntityList<GraphicalDelegationPort>, IReadOnlyDelegationPortCollection {
      #region [-Variables-]
      private const string GraphicalCompositionDiagramPropertyName = "GraphicalCompositionDiagramGui";
      private ListChangedEventHandler delegationPortListChangedEventHandler;
      private GraphicalCompositionTypeDiagram graphicalCompositionDiagram;
      #endregion
      #region [-Constructors and destructor-]
      internal DelegationPortCollection(GraphicalCompositionTypeDiagram graphicalCompositionDiagram)
        : base() {
        this.graphicalCompositionDiagram = graphicalCompositionDiagram;
        this.InitializeByConstructor();
      }
      #endregion
      #region [-Methods: Internal-]
      internal void InitialSynchronizeWithTechnicalEntities() {
        List<GraphicalDelegationPort> graphicalDelegationPorts;
        // Iterates over a snapshot, because DeleteGraphicalDelegationPort removes items from this
        // collection during the loop.
        graphicalDelegationPorts = new List<GraphicalDelegationPort>(this.EList);
        foreach (GraphicalDelegationPort graphicalDelegationPort in graphicalDelegationPorts) {
          graphicalDelegationPort.InitialSynchronizeWithTechnicalEntities();
          // A graphical port whose technical delegation-port cannot be resolved after
          // synchronizing is deleted from the diagram instead of being kept as a dangling entry.
          if (!graphicalDelegationPort.CheckGetContainedEntity(ErrorHandlingEnum.NoException)) {
            this.DeleteGraphicalDelegationPort(graphicalDelegationPort);
          }
        }
      }
      private void InternalInitialize() {
      }
      internal void SynchronizeWithTechnicalEntity() {
        // Subscribes only when the composition-type's delegation-port list is accessible;
        // UnsynchronizeWithTechnicalEntity uses the same test so that both sides stay paired.
        if (this.GraphicalCompositionDiagram.CompositionType.CheckGetDelegationPorts(ErrorHandlingEnum.NoException)) {
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged += this.DelegationPortListChangedEventHandler;
        }
      }
      internal void UnsynchronizeWithTechnicalEntity() {
        if (this.GraphicalCompositionDiagram.CompositionType.CheckGetDelegationPorts(ErrorHandlingEnum.NoException)) {
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged -= this.DelegationPortListChangedEventHandler;
        }
      }
      #endregion
      #region [-Methods: Public-]
      /// <summary>
      /// Adds a new delegation-port to this composition-diagram.
      /// </summary>
      /// <returns>On success the newly created diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> is returned. On failure NULL-reference is returned.</returns>
      /// <seealso cref="O:GraphicalCompositionTypeDiagram.DelegationPortCollection.AddNewDelegationPort(System.Drawing.PointF)">AddNewDelegationPort (with position)</seealso>
      public GraphicalDelegationPort AddNewDelegationPort() {
        return this.AddNewDelegationPort(PointF.Empty);
      }
      /// <summary>
      /// Checks for adding new delegation-port.
      /// </summary>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      public bool CheckAddNewDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        // Passes (0,0), which equals PointF.Empty, so the negative-coordinate test is skipped just
        // as it is for AddNewDelegationPort().
        return this.CheckAddNewDelegationPort(new PointF(0, 0), errorHandling, messages);
      }
      /// <summary>
      /// Adds a new delegation-port to this composition-diagram.
      /// </summary>
      /// <remarks>
      /// If position has negative coordinates, a new delegation-port cannot be created.
      /// </remarks>
      /// <param name="position">Position as <see cref="PointF">PointF</see> structure.</param>
      /// <returns>On success the newly created diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> is returned. On failure NULL-reference is returned.</returns>
      /// <seealso cref="O:GraphicalCompositionTypeDiagram.DelegationPortCollection.AddNewDelegationPort">AddNewDelegationPort</seealso>
      public GraphicalDelegationPort AddNewDelegationPort(PointF position) {
        // With ErrorHandlingEnum.Exception a failed check is expected to throw. The null test on
        // CompositionType guards the technical-list calls below.
        if (this.CheckAddNewDelegationPort(position, ErrorHandlingEnum.Exception) && (this.GraphicalCompositionDiagram.CompositionType != null)) {
          // Detaches this collection's handler while the technical delegation-port is created, so
          // the resulting ListChanged event is not handled here as an external change. The handler
          // is reattached right after the add, before the graphical port exists.
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged -= this.DelegationPortListChangedEventHandler;
          DelegationPortPart delegationPortPart = this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.AddNewDelegationPort();
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged += this.DelegationPortListChangedEventHandler;
          GraphicalDelegationPort graphicalDelegationPort = new GraphicalDelegationPort(delegationPortPart, position, this.GraphicalCompositionDiagram);
          // The boundary is updated before the port is added to this collection, so listeners of
          // this list see a port that already has its boundary.
          this.GraphicalCompositionDiagram.UpdateParentBoundary(graphicalDelegationPort);
          this.Add(graphicalDelegationPort);
          return graphicalDelegationPort;
        } else {
          return null;
        }
      }

      /// <summary>
      /// Checks for adding new delegation-port.
      /// </summary>
      /// <param name="position">Position as <see cref="PointF">PointF</see> structure.</param>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      public bool CheckAddNewDelegationPort(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool result;
        result = true;
        result = result && this.GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
        // PointF.Empty (0,0) means no explicit position was given, so the coordinate test is
        // skipped. Any other point with a negative X or Y is rejected; for example (-1, 5) fails
        // and (3, 0) passes.
        if (position != PointF.Empty) {
          if ((position.X < 0f) || (position.Y < 0f)) {
            result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
          }
        }
        // The technical list's own add check runs only when every earlier check passed, because it
        // needs the list to be accessible.
        result &= this.GraphicalCompositionDiagram.CompositionType.CheckGetDelegationPorts(errorHandling, messages);
        if (result) {
          result &= this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.CheckAddNewDelegationPort(errorHandling, messages);
        }
        // Value diagrams also need a passing library-relevance check; the && skips it once a
        // failure has already occurred.
        if (this.GraphicalCompositionDiagram is GraphicalCompositionValueDiagram) {
          result = result && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
        }
        return result;
      }
      /// <summary>
      /// Adds a technical entity of type <see cref="SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> to this composition-diagram.
      /// </summary>
      /// <param name="delegationPort">Technical entity to be added.</param>
      /// <returns>On success the newly created diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> is returned. On failure NULL-reference is returned.</returns>
      /// <seealso cref="O:GraphicalCompositionTypeDiagram.DelegationPortCollection.AddDelegationPort(SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart, System.Drawing.PointF)">AddDelegationPort (with position)</seealso>        
      public GraphicalDelegationPort AddDelegationPort(DelegationPortPart delegationPort) {
        return this.AddDelegationPort(delegationPort, PointF.Empty);
      }
      /// <summary>
      /// Checks for adding a delegation-port.
      /// </summary>
      /// <param name="delegationPort">delegation-port-part to be added.</param>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      /// <seealso cref="O:GraphicalCompositionTypeDiagram.DelegationPortCollection.CheckAddDelegationPort(SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart, System.Drawing.PointF, SystemDesk.Entities.SoftwareSystems.EntityFoundation.ErrorHandlingEnum, SystemDesk.Entities.SoftwareSystems.EntityFoundation.EntityMessageContainer[])">CheckAddDelegationPort (with position)</seealso>
      public bool CheckAddDelegationPort(DelegationPortPart delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        return this.CheckAddDelegationPort(delegationPort, new PointF(0, 0), errorHandling, messages);
      }
      /// <summary>
      /// Adds a technical entity of type <see cref="SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> to this composition-diagram.
      /// </summary>
      /// <param name="delegationPort">Technical entity to be added.</param>
      /// <param name="position">Position as <see cref="PointF">PointF</see> structure.</param>
      /// <returns>On success the newly created diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> is returned. On failure NULL-reference is returned.</returns>
      /// <remarks>
      /// If position has negative coordinates, a new delegation-port cannot be copied.
      /// </remarks>
      /// <seealso cref="O:GraphicalCompositionTypeDiagram.DelegationPortCollection.AddDelegationPort(SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart)">AddDelegationPort (without position)</seealso>
      public GraphicalDelegationPort AddDelegationPort(DelegationPortPart delegationPort, PointF position) {
        if (this.CheckAddDelegationPort(delegationPort, position, ErrorHandlingEnum.Exception)) {
          GraphicalDelegationPort graphicalDelegationPort = new GraphicalDelegationPort(delegationPort, position, this.GraphicalCompositionDiagram);

          // The technical references are synchronized before connecting, because
          // ConnectDelegationPort reads DelegationPortPart to look up the delegation connections.
          graphicalDelegationPort.InitialSynchronizeWithTechnicalEntities();

          this.ConnectDelegationPort(graphicalDelegationPort);
          this.GraphicalCompositionDiagram.UpdateParentBoundary(graphicalDelegationPort);

          this.Add(graphicalDelegationPort);
          return graphicalDelegationPort;
        } else {
          return null;
        }
      }

      /// <summary>
      /// Checks weather it is possible to add a delegation-port-part to this composition-diagram.
      /// </summary>
      /// <param name="delegationPortPart">Delegation-port-part to be added.</param>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <param name="position">Position as <see cref="PointF">PointF</see> structure.</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      public bool CheckAddDelegationPort(DelegationPortPart delegationPortPart, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        // A null port-part throws here no matter which errorHandling is passed.
        DoAssert.IfArgumentNull(delegationPortPart, "delegationPortPart");
        bool result;
        result = true;
        result = result && this.GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
        if (position != PointF.Empty) {
          if ((position.X < 0f) || (position.Y < 0f)) {
            result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
          }
        }
        // Each technical delegation-port may be shown by at most one graphical port on a diagram.
        if (this.ShowsDelegationPort(delegationPortPart)) {
          result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.DelegationPortAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
        }
        return result;
      }
      /// <summary>
      /// Adds a diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> to this composition-diagram.
      /// </summary>
      /// <remarks>
      /// If no new position is specified (default) the position is identical 
      /// with the position of the passed graphical-component.
      /// </remarks>
      /// <exception cref="SystemDesk.Entities.Diagrams.Exceptions.ElementAlreadyInDiagramException">Is thrown when passed entity is already shown in this diagram.</exception>
      /// <param name="graphicalDelegationPort">Graphical-delegation-port to be added.</param>
      /// <param name="offset">Offset to distant the newly added graphical-delegation-port from the surely already existing one.</param>
      /// <returns>On success the newly created diagram entity of type <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see> is returned. On failure NULL-reference is returned.</returns>
      public GraphicalDelegationPort AddDelegationPortCopy(GraphicalDelegationPort graphicalDelegationPort, PointF offset) {
        DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");
        GraphicalDelegationPort result = null;

        // Only copies whose source refers to a DelegationPortPart are added; otherwise null is
        // returned and nothing is thrown.
        if ((graphicalDelegationPort.PortPart != null) &&
            (graphicalDelegationPort.PortPart.CheckTargetAs<DelegationPortPart>())) {
          if (this.ShowsDelegationPort(graphicalDelegationPort.PortPartTarget as DelegationPortPart)) {
            throw new ElementAlreadyInDiagramException("Delegation-port already exists in this composition-diagram.");
          } else {
            // In this path the port is added before its boundary is updated and before
            // CompositionDiagram is set, which is the reverse of the order used by the other add
            // methods.
            result = new GraphicalDelegationPort(graphicalDelegationPort, offset, true);
            this.Add(result);
            this.GraphicalCompositionDiagram.UpdateParentBoundary(result);
            result.CompositionDiagram = this.GraphicalCompositionDiagram;
          }
        }

        return result;
      }
      /// <summary>
      /// Deletes a graphical-delegation-port together with its related delegation-port of the composition-type.
      /// </summary>
      /// <exception cref="System.ArgumentNullException">Is thrown when graphical-delegation-port is null.</exception>
      /// <param name="graphicalDelegationPort">Delegation-port to be deleted.</param>
      /// <returns>True on success, false on failure.</returns>
      public bool DeleteDelegationPort(GraphicalDelegationPort graphicalDelegationPort) {
        bool result = false;

        if ((this.GraphicalCompositionDiagram.CompositionType != null) &&
            (this.CheckDeleteDelegationPort(graphicalDelegationPort, ErrorHandlingEnum.ErrorProvider))) {
          // Detaches the handler while the technical port is removed; otherwise the EntityRemoved
          // event would call back into this collection and delete the graphical port before the
          // steps below run.
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged -= this.DelegationPortListChangedEventHandler;
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.Remove(graphicalDelegationPort.PortPart.Target);
          this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.ListChanged += this.DelegationPortListChangedEventHandler;

          // Because result is still false here, this "&=" always leaves it false; the value is
          // overwritten by the Remove on the next step.
          result &= this.GraphicalCompositionDiagram.DisconnectPort(graphicalDelegationPort, true);

          // The outcome of this method rests only on this removal and on the boundary removal
          // below.
          result = this.Remove(graphicalDelegationPort);

          if ((result) && (!graphicalDelegationPort.Boundary.IsEmpty)) {
            result &= graphicalDelegationPort.BoundaryTarget.BoundaryElements.Remove(graphicalDelegationPort);
          }
        }

        return result;
      }
      /// <summary>
      /// Checks for deleting a graphical-delegation-port.
      /// </summary>
      /// <param name="graphicalDelegationPort">Graphical-delegation-port to be removed.</param>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      public bool CheckDeleteDelegationPort(GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");
        bool result;
        result = true;
        result = result && this.GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
        // The technical reference must be alive, because DeleteDelegationPort removes its target
        // from the composition-type.
        if (!graphicalDelegationPort.DelegationPortPart.CheckGetTarget()) {
          result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
        }
        // An empty boundary is allowed; only a boundary that is set but no longer resolves blocks
        // deletion, because the delete step then removes the port from that boundary's elements.
        if ((!graphicalDelegationPort.Boundary.IsEmpty) && (!graphicalDelegationPort.Boundary.CheckGetTarget())) {
          result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
        }
        result &= this.GraphicalCompositionDiagram.CompositionType.CheckGetDelegationPorts(errorHandling, messages);
        if (result) {
          // CheckRemove is called without errorHandling, so its failure is reported only through
          // its return value and messages.
          result &= this.GraphicalCompositionDiagram.CompositionType.DelegationPorts.CheckRemove(graphicalDelegationPort.DelegationPortPartTarget, messages);
        }
        if (this.GraphicalCompositionDiagram is GraphicalCompositionValueDiagram) {
          result = result && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
        }
        return result;
      }
      private bool DeleteDelegationPorts(IEnumerable enumerable) {
        bool result = false;
        // Any enumerable that is not an EntityList<DelegationPortPart>, including null, yields
        // false and deletes nothing.
        EntityList<DelegationPortPart> list = enumerable as EntityList<DelegationPortPart>;
        if (list != null) {
          result = true;
          foreach (PortPart item in list) {
            // Once one deletion fails, the remaining items are skipped.
            if (result) {
              if (item is DelegationPortPart) {
                result &= this.DeleteGraphicalDelegationPort(this.FindDelegationPort(item as DelegationPortPart));
              } else if (item is AssemblyPortPart) {
                if ((((AssemblyPortPart)item).DelegateToPort.CheckGetTarget()) &&
                    (((AssemblyPortPart)item).DelegateToPortTarget != null)) {
                  result &= this.DeleteGraphicalDelegationPort(this.FindDelegationPort(((AssemblyPortPart)item).DelegateToPortTarget));
                }
              }
            }
          }
        }
        return result;
      }
      /// <summary>
      /// Deletes a delegation-port as well as all relevant connections and references.
      /// </summary>
      /// <param name="delegationPort">Delegation-port to be deleted.</param>
      /// <returns>On success TRUE, otherwise FALSE.</returns>
      private bool DeleteGraphicalDelegationPort(GraphicalDelegationPort delegationPort) {
        bool result = true;
        // A null port counts as success. This is how lookups that found no graphical port pass
        // through the callers without failing.
        if (delegationPort != null) {
          // All connections belonging to the delegate-to-port of the delegation-port
          // will also be removed.
          result &= this.GraphicalCompositionDiagram.DisconnectPort(delegationPort, true);

          // A boundary that is set but unresolved is skipped instead of failing, so cleanup can go
          // ahead for ports whose boundary is gone.
          if ((delegationPort.Boundary != null) && (delegationPort.Boundary.CheckGetTarget()) && (delegationPort.BoundaryTarget.BoundaryElements != null)) {
            result &= delegationPort.BoundaryTarget.BoundaryElements.Remove(delegationPort);
          }

          result &= this.Remove(delegationPort);
        }
        return result;
      }
      /// <summary>
      /// Removes a delegation-port as well as all relevant connections and references.
      /// </summary>
      /// <param name="graphicalDelegationPort">Delegation-port to be removed.</param>
      /// <returns>On success TRUE, otherwise FALSE.</returns>
      public bool RemoveDelegationPort(GraphicalDelegationPort graphicalDelegationPort) {
        bool result = false;

        if (this.CheckRemoveDelegationPort(graphicalDelegationPort, ErrorHandlingEnum.Exception)) {
          // DisconnectPort is passed false here, unlike the delete paths, and the technical
          // delegation-port is kept. The port is removed from this collection only after a
          // successful disconnect.
          result = this.GraphicalCompositionDiagram.DisconnectPort(graphicalDelegationPort, false);
          if (result) {
            result &= this.Remove(graphicalDelegationPort);
          }
          // The boundary removal runs even when the disconnect failed, so a port can leave its
          // boundary while staying in this collection.
          if (!graphicalDelegationPort.Boundary.IsEmpty) {
            result &= graphicalDelegationPort.BoundaryTarget.BoundaryElements.Remove(graphicalDelegationPort);
          }
        }
        return result;
      }
      /// <summary>
      /// Checks for removing a graphical-delegation-port.
      /// </summary>
      /// <param name="graphicalDelegationPort">Graphical-delegation-port to be removed.</param>
      /// <param name="errorHandling">Errorhandling to proceed.</param>
      /// <param name="messages">A pointer to a variable of type EntityMessageContainer[] to store all encountered messages in. (optional)</param>
      /// <returns>Returns true, if test was successful, false otherwise.</returns>
      public bool CheckRemoveDelegationPort(GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");
        bool result;
        result = true;
        result = result && this.GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
        if ((!graphicalDelegationPort.Boundary.IsEmpty) && (!graphicalDelegationPort.Boundary.CheckGetTarget())) {
          result &= this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
        }
        return result;
      }
      /// <summary>
      /// Tries to find the graphical-delegation-port which shows the specified delegation-port.
      /// </summary>
      /// <param name="delegationPortPart">Delegation-port whose already existing graphical-delegation-port should be 
      /// determined.</param>
      /// <returns>If specified delegation-port is already shown by a graphical-delegation-port on this diagram, 
      /// the related graphical-delegation-port is returned, otherwise NULL is returned.</returns>
      public GraphicalDelegationPort FindDelegationPort(DelegationPortPart delegationPortPart) {
        // Graphical ports whose port-part reference is empty are collected here and deleted after
        // the loop, because deleting them while enumerating this collection would modify it during
        // the foreach.
        List<GraphicalDelegationPort> removeList = new List<GraphicalDelegationPort>();
        GraphicalDelegationPort result = null;

        foreach (GraphicalDelegationPort item in this) {
          if (item.DelegationPortPart.IsEmpty) {
            removeList.Add(item);
          }
          // No break: the loop must still visit every item to collect the empty references. If
          // several items match, the last one wins.
          if (item.DelegationPortPart.EqualsTarget(delegationPortPart)) result = item;
        }

        foreach (GraphicalDelegationPort item in removeList) {
          // Lookups therefore have a side effect: every search, including ShowsDelegationPort and
          // the Check methods that call it, can shrink this collection.
          this.DeleteGraphicalDelegationPort(item);
        }

        return result;
      }
      /// <summary>
      /// Checks whether specified delegation-port is already shown on this diagram.
      /// </summary>
      /// <param name="delegationPortPart">Delegation-port to be checked.</param>
      /// <returns>If specified delegation-port is already shown by a graphical-delegation-port on this diagram, 
      /// TRUE is returned, otherwise FALSE.</returns>
      public bool ShowsDelegationPort(DelegationPortPart delegationPortPart) {
        return (this.FindDelegationPort(delegationPortPart) != null);
      }
      #endregion
      #region [-Methods: Internal-]
      internal void ConnectDelegationPort(GraphicalDelegationPort graphicalDelegationPort) {

        if (this.GraphicalCompositionDiagram.CompositionType != null) {
          List<DelegationConnection> connections = this.GraphicalCompositionDiagram.CompositionType.GetDelegationConnections(graphicalDelegationPort.DelegationPortPart);
          if (connections != null) {
            foreach (DelegationConnection connection in connections) {
              // Only connections whose second end resolves to an assembly port already shown on
              // this diagram are drawn; any others stay undrawn until that port appears.
              if ((connection.SecondEnd != null) &&
                  (connection.SecondEnd.Port != null) &&
                  (connection.SecondEnd.Port.CheckGetTarget()) &&
                  (connection.SecondEnd.SoftwareComponent != null) &&
                  (connection.SecondEnd.SoftwareComponent.CheckGetTarget()) &&
                  (this.GraphicalCompositionDiagram.ShowsAssemblyPort(connection.SecondEnd.PortTarget, connection.SecondEnd.SoftwareComponentTarget))) {
                GraphicalAssemblyPort secondEndPort = this.GraphicalCompositionDiagram.FindAssemblyPort(connection.SecondEnd.PortTarget, connection.SecondEnd.SoftwareComponentTarget);
                // An existing graphical connection is reattached to this graphical port instead of
                // being duplicated. Otherwise a new one is created; both take the visibility of
                // the assembly-port end.
                if (this.GraphicalCompositionDiagram.PortConnections.ShowsConnection(connection)) {
                  GraphicalDelegationConnection existingGraphicalDelegationConnection = this.GraphicalCompositionDiagram.PortConnections.FindConnection(connection);
                  existingGraphicalDelegationConnection.Visible = secondEndPort.Visible;
                  existingGraphicalDelegationConnection.DelegationPort.Update(ObjectReference.CreateTemporaryReference(graphicalDelegationPort));
                  graphicalDelegationPort.DelegationConnections.Add(new ObjectReference(existingGraphicalDelegationConnection));
                } else {
                  GraphicalDelegationConnection graphicalDelegationConnection = this.GraphicalCompositionDiagram.PortConnections.AddDelegationConnection(connection, secondEndPort, graphicalDelegationPort);
                  graphicalDelegationConnection.Visible = secondEndPort.Visible;
                }
              }
            }
          }
        }
      }
      private void DelegationPortsListChanged(Object sender, ListChangedEventArgs lce) {
        bool result = true;
        EntityListChangedEventArgs entityListChangedEventArgs = lce as EntityListChangedEventArgs;
        // The event args are cast with "as" and used without a null test, so this handler expects
        // every ListChanged event from the technical list to carry EntityListChangedEventArgs.
        switch (entityListChangedEventArgs.EntityListChangedType) {
          case EntityListChangedType.Clear:
            this.Clear();
            break;
          case EntityListChangedType.EntitiesRemoved:
            this.DeleteDelegationPorts(entityListChangedEventArgs.RemovedEntityList);
            break;
          case EntityListChangedType.EntitiesReplaced:
            // Only the replace cases pass their result on; a failure here raises
            // EntitySychronizationException at the end of the handler. For the removal cases the
            // result is dropped, so a failed deletion there does not throw.
            result = this.DeleteDelegationPorts(entityListChangedEventArgs.RemovedEntityList);
            break;
          case EntityListChangedType.EntityRemoved:
            this.DeleteGraphicalDelegationPort(this.FindDelegationPort(entityListChangedEventArgs.RemovedEntity as DelegationPortPart));
            break;
          case EntityListChangedType.EntityReplaced:
            result = this.DeleteGraphicalDelegationPort(this.FindDelegationPort(entityListChangedEventArgs.RemovedEntity as DelegationPortPart));
            break;
          // Moves inside or outside the technical list change no membership that the diagram
          // shows, so nothing is synchronized for them.
          case EntityListChangedType.EntityMovedInside:
            break;
          case EntityListChangedType.EntitiesMovedInside:
            break;
          case EntityListChangedType.EntityMovedOutside:
            break;
          case EntityListChangedType.EntitiesMovedOutside:
            break;
        }
        // Raised only when a replace case fails, since only those cases assign result.
        if (!result) { throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities."); }
      }
      public override void Clear() {
        this.EList.GetEnumerator();
        // The old contents are captured before deleting, so the Cleared notification can report
        // which ports were removed.
        List<GraphicalDelegationPort> oldList = new List<GraphicalDelegationPort>(this.EList);
        // Deletes through DeleteGraphicalDelegationPort so that connections and boundary entries
        // are removed as well. If a deletion fails to remove this[0], the loop does not end.
        while (this.Count > 0) {
          this.DeleteGraphicalDelegationPort(this[0]);
        }
        base.NotifyListChanged(EntityListChangedEventArgs.Cleared(this, oldList));
      }
      #endregion
      #region [-Properties-]
      /// <summary>
      /// Created lazily and cached, so every += and -= uses the same delegate instance; a new
      /// delegate each time would make -= fail to detach the earlier subscription.
      /// </summary>
      private ListChangedEventHandler DelegationPortListChangedEventHandler {
        get {
          if (this.delegationPortListChangedEventHandler == null) {
            this.delegationPortListChangedEventHandler = new ListChangedEventHandler(this.DelegationPortsListChanged);
          }
          return this.delegationPortListChangedEventHandler;
        }
      }

      #endregion
    }
    #endregion
  }
}
