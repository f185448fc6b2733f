/*
 * Keeps a diagram port's graphical interfaces in step with the interfaces of the technical port
 * part it references, and handles copy and paste of graphical interfaces and text notes onto a
 * port. Port properties come in pairs: the plain accessor fails silently and the Gui accessor
 * reports through the error provider. Both run TryGet or TrySet, then a CheckGet or CheckSet
 * chain, then the raw field access. The nested InterfaceCollection attaches one handler to six
 * technical interface lists of the port part and turns each list change into added or deleted
 * graphical interfaces; edits started from the diagram detach that handler around the technical
 * change, so nothing is added or removed twice. Copy builds transient graphical copies, while
 * paste builds persistent ones, deep-copies the referenced technical interfaces into the port
 * type, repoints the copies to them and only then attaches the copies to the port.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <summary>
	/// Represents a graphical port.
	/// </summary>
	[NotificationDelegation("PortPart", "TechnicalEntity")]
    [Serializable]
	public abstract partial class GraphicalPort
        : GraphicalNodeElement, EntityFoundation.Core.IEntityContainer
	{
        /// <summary>
        /// Keys into PropertyErrorMessages, each equal to the name of the Gui property through
        /// which errors are reported. In ErrorProvider mode every CheckGet and CheckSet chain first
        /// removes the entry stored under its key, so a message from an earlier failed check does
        /// not linger once the value is checked again.
        /// </summary>
        private const string ColorPropertyName = "ColorGui";
        private const string InterfacesPropertyName = "InterfacesGui";
        private const string PortPartPropertyName = "PortPartGui";
        private const string ShowsNamePropertyName = "ShowsNameGui";
        private const string SizePropertyName = "SizeGui";
        private const string TextAlignmentPropertyName = "TextAlignmentGui";
        private const string TextAnglePropertyName = "TextAngleGui";

        /// <summary>
        /// Graphical interfaces shown on this port. Initialize creates the collection empty, the
        /// copy constructor copies it deeply or shallowly, and InitializeSubsettedRolls registers
        /// it among the owned entities. Reads go through GetInterfaces and the Interfaces
        /// properties.
        /// </summary>
        private InterfaceCollection interfaces;
        private Guid technicalEntityId;
        /// <summary>
        /// Backing field for TextAngle; 0 until set, which is also the value TryGetTextAngle hands
        /// back when its check fails.
        /// </summary>
        private float textAngle;

		/// <summary>
		/// Is true, if the port is used in at least one connection.
		/// Otherwise false.
		/// </summary>
		public abstract bool IsUsedInConnection { get; }

		/// <summary>
		/// Checks if the port is used in at leat one connection.
		/// </summary>
		public abstract bool CheckGetIsUsedInConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

		/// <summary>
		/// Is used to get the size of the port.
		/// </summary>
		[Category( "Debug" )]
		public abstract SizeF Size { get; set;}

		/// <summary>
		/// Gets or sets the alignment.
		/// </summary>
		public abstract PortAlignment Alignment { get; set;}

		/// <summary>
		/// Gets or sets the PortTextAlignment.
		/// </summary>
		public abstract PortTextAlignment TextAlignment { get; set;}

        internal abstract void CopyTechnicalEntity(ICopyProtocol copyProtocol);

        /// <summary>
        /// Checks if the port is contains in a valid type reference.
        /// </summary>
        internal abstract bool CheckLibraryRelevance(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);
	
        /// <summary>
        /// Copies a selection of graphical entities.
        /// </summary>
        /// <param name="selection">The selection of IIdentifiable entities.</param>
        /// <returns>List of the copied entities.</returns>
        public static List<EntityFoundation.Core.IIdentifiable> CopySelection(List<EntityFoundation.Core.IIdentifiable> selection)
        {
            // Starts empty and is returned unchanged when the selection is rejected, so callers
            // get an empty list rather than null.
            List<EntityFoundation.Core.IIdentifiable> copy = new List<EntityFoundation.Core.IIdentifiable>();
            // The checks run in silent mode; on rejection the empty list is the only sign, and
            // CheckCopySelection with another error mode gives the reason.
            if (CheckCopySelection(selection, ErrorHandlingEnum.ExceptionSilent))
            {
                // false makes the copies transient. CopyGraphicalEntities gives them the owners of
                // the originals and detaches their interface elements from the technical
                // interfaces.
                copy = CopyGraphicalEntities(selection, false);
                // Each entry can be cast to Identifiable because CopyGraphicalEntities only
                // produces Identifiable copies; text notices pass through the loop untouched.
                foreach (Identifiable iidentifiable in copy)
                {
                    // Only graphical interfaces carry a technical entity to copy here; the
                    // protocol argument is passed as null.
                    if (iidentifiable is GraphicalInterface)
                    {
                        ((GraphicalInterface)iidentifiable).CopyTechnicalEntity(null);
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// Checks the selection for copy.
        /// </summary>
        /// <param name="selection">Selection to check.</param>
        /// <param name="errorHandling">Kind of error-handling.</param>
        /// <param name="messages">MessageContainer.</param>
        public static bool CheckCopySelection(List<EntityFoundation.Core.IIdentifiable> selection, ErrorHandlingEnum errorHandling ,params EntityMessageContainer[] messages)
        {
            // Every check below runs only while all earlier ones passed, so at most the first
            // failure is reported. The order is: null, empty, foreign elements, allowed element
            // kinds, dead technical interfaces, faulty interface elements, missing library types.
            bool allIsWell = true;

            // Gathers the selection into a set so that the set-level tests, foreign elements and
            // allowed element kinds, can be applied to it as a whole.
            DiagramElementSet DiagramElements = new DiagramElementSet();

            // A null selection fails here; the remaining checks are reached only if allIsWell is
            // still true after the error handling.
            if (selection == null)
            {
                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }
            if (allIsWell)
            {
                if (selection.Count == 0)
                {
                    allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    foreach (IIdentifiable iidentifiable in selection)
                    {
                        DiagramElements.Add(iidentifiable);
                    }

                    // Rejects a selection whose elements do not all belong to the same super-set
                    // of diagram elements.
                    if (DiagramElements.ContainsForeignElements())
                    {
                        allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
                    }
                    if (allIsWell)
                    {
                        // Restricts the element kinds to interfaces and text notes; see
                        // CheckSelectionContentForCopyAndPaste.
                        if (!CheckSelectionContentForCopyAndPaste(DiagramElements))
                        {
                            allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
                        }
                        if (allIsWell)
                        {
                            // These three scans look only at GraphicalInterface entries, so text
                            // notes can never fail them.
                            if (SelectionContainsDeadTechnicalInterfaces(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
                            }
                            // Each later scan is guarded by allIsWell, so after a dead interface
                            // is found the element and type scans are skipped.
                            if (allIsWell && SelectionContainsFaultySubElements(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                            }
                            if (allIsWell && SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                            }
                        }
                    }
                }
            }
            // True only if every stage passed.
            return allIsWell;
        }

        /// <summary>
        /// Checks the selection for copy.
        /// </summary>
        /// <param name="selection">Selection to check.</param>
        /// <param name="messages">MessageContainer.</param>
        public static bool CheckCopySelectionWithoutIdenticalNames (List<EntityFoundation.Core.IIdentifiable> selection, params EntityMessageContainer[] messages)
        {
            // Unlike the other checks, every clash found here goes to ExceptionErrorHandler,
            // whatever mode the caller uses elsewhere.
            bool allIsWell = true;
            // Names of the interfaces seen so far, in selection order; the capacity is only a size
            // hint.
            List<string> names = new List<string> (selection.Count);
            GraphicalInterface ifce = null;
            foreach (IIdentifiable iidentifiable in selection)
            {
                if (iidentifiable is GraphicalInterface)
                {
                    ifce = (GraphicalInterface)iidentifiable;
                    // Each interface is compared with every earlier name, so a name that already
                    // occurred n times is reported n more times. For names A, A, A the second A
                    // reports once and the third twice, three reports in all.
                    foreach (string name in names)
                    {
                        // string.Equals is ordinal and case-sensitive, so names that differ only
                        // in case do not clash here.
                        if (ifce.Name.Equals (name))
                        {
                            allIsWell &= EntityBase.DoErrorHandlingMethodCheck( null,
                                String.Format (DiagramsResources.InterfaceSelectionCantBeCopiedWithMultipleNameErrorProviderString, name),
                                ErrorHandlingEnum.ExceptionErrorHandler, messages);
                        }
                    }
                    // Added after the comparison, so an interface is never compared with its own
                    // name.
                    names.Add (ifce.Name);
                }
            }
            return allIsWell;
        }

        /// <summary>
        /// Checks if the passed subset from the graphical diagram is valid for copy and paste purpose.
        /// Valid for copy and paste means, that all selected graphical entities (must not be empty) must belong to the same super-set and must not contain elements which are not syntactically valid in interface- or text-diagrams.         
        /// </summary>
        /// <param name="diagramElementSet">The DiagramElementSet which represents a sub-set from the original DiagramElementSet of all graphical entities contained in the diagram.</param>
        /// <returns>Returns true, if the DiagramElementSet doesn't contains foreign elements from other graphical diagrams and if the set doesn't contain elements which are not syntactically valid.</returns>
        private static bool CheckSelectionContentForCopyAndPaste(DiagramElementSet diagramElementSet)
        {
            // The initial false is overwritten on the next line.
            bool allIsWell = false;
            // Passes only if the set is non-empty and every element lies within the interfaces
            // subset plus text notes; any other kind of element makes the whole selection fail.
            allIsWell = (!diagramElementSet.IsEmpty()) && diagramElementSet.IsSubsetOf(DiagramElementSet.InterfacesSubset + new DiagramElementSet(DiagramElements.TextNote));
            return allIsWell;
        }

        /// <summary>
        /// Copies the graphical entities.
        /// </summary>
        /// <param name="selection">selection</param> 
        /// <param name="makePersistent">
        /// True means that the copy of the graphical elements becomes a persistent graphical interface.
        /// False means that the copy of the graphical elements becomes a transient graphical interface.
        /// </param>
        /// <returns>List with copied entities.</returns>
		internal static List<EntityFoundation.Core.IIdentifiable> CopyGraphicalEntities(List<EntityFoundation.Core.IIdentifiable> selection, bool makePersistent)
		{
			// One copy per handled entry, appended in selection order.
			List<EntityFoundation.Core.IIdentifiable> copy = new List<EntityFoundation.Core.IIdentifiable>();

            // Reused across iterations; each branch below replaces it with the new copy before it
            // is given an owner and appended.
            Identifiable topLevelCopy = null;

			// A null selection yields an empty list.
			if (selection != null)
			{
				// The foreach casts every entry to Identifiable, so every entry must be one.
				foreach (Identifiable iidentifiable in selection)
				{
					if (iidentifiable is GraphicalInterface)
					{
                        GraphicalInterface originalGraphicalInterface = iidentifiable as GraphicalInterface;
						// The concrete subtype decides which copy constructor and which detach
						// method apply; all three subtypes then share the child copy below.
						if (originalGraphicalInterface is GraphicalClientServerInterface)
						{
                            // The copy constructor takes the persistence flag; the copy's element
                            // collection is unsynchronized right after construction, before any
                            // children are copied into it.
                            topLevelCopy = new GraphicalClientServerInterface(originalGraphicalInterface as GraphicalClientServerInterface,
                                                                              makePersistent);

                            // disconnect from the technical entities
                            ((GraphicalInterface.InterfaceElementCollection)((GraphicalInterface)topLevelCopy).InterfaceElements).UnsynchronizeWithTechnicalClientServerInterfaces();
						}
                        else
                        if (originalGraphicalInterface is GraphicalSenderReceiverInterface)
                        {
                            topLevelCopy = new GraphicalSenderReceiverInterface(originalGraphicalInterface as GraphicalSenderReceiverInterface,
                                                                                makePersistent);

                            // disconnect from the technical entities
                            ((GraphicalInterface.InterfaceElementCollection)((GraphicalInterface)topLevelCopy).InterfaceElements).UnsynchronizeWithTechnicalSenderReceiverInterfaces();
                        }
                        else
                        if (originalGraphicalInterface is GraphicalModeSwitchInterface)
						{
                            topLevelCopy = new GraphicalModeSwitchInterface(originalGraphicalInterface as GraphicalModeSwitchInterface,
                                                                            makePersistent);

                            // disconnect from the technical entities
                            ((GraphicalInterface.InterfaceElementCollection)((GraphicalInterface)topLevelCopy).InterfaceElements).UnsynchronizeWithTechnicalModeSwitchInterfaces();
						}

						// Runs for every interface subtype, after the top-level copy exists, so
						// the children have a parent to go into.
						GraphicalInterface.CopyChildren(originalGraphicalInterface, topLevelCopy as GraphicalInterface, makePersistent);
					}
					else
					if (iidentifiable is GraphicalTextNotice)
					{
                        // Text notices are copied with the same persistence flag; they have no
                        // technical entity to detach.
                        topLevelCopy = new GraphicalTextNotice(iidentifiable as GraphicalTextNotice,
                                                               makePersistent);
					}

                    // The copy takes the original's owner, not the paste target; AddCopy later
                    // re-owns pasted entries to the receiving port.
                    topLevelCopy.TrySetOwner(iidentifiable.Owner);
					copy.Add(topLevelCopy);
				}
			}

			return copy;
		}

        /// <summary>
        /// Checks if the selection contains "dead" technical interfaces.
        /// </summary>
        /// <param name="selection">List of IIdentifiable entities.</param>
        /// <returns>Returns true if the selection contains at least one interface pointing to a deleted technical interface.</returns>
        private static bool SelectionContainsDeadTechnicalInterfaces(List<EntityFoundation.Core.IIdentifiable> selection)
        {
            // Returns true at the first interface whose InterfacePart reference no longer resolves
            // to a target; an empty or text-only selection returns false.
            foreach (IIdentifiable iidentifiable in selection)
            {
                if (iidentifiable is GraphicalInterface &&
                    !((GraphicalInterface)iidentifiable).InterfacePart.CheckGetTarget())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the selection contains at least one faulty interface element.
        /// </summary>
        /// <param name="selection">The selection to be checked.</param>
        /// <returns>Returns true if the selection contains at least one faulty interface element.</returns>
        private static bool SelectionContainsFaultySubElements(List<EntityFoundation.Core.IIdentifiable> selection)
        {
            // Asks each graphical interface whether any of its interface elements is faulty; the
            // first hit ends the scan.
            foreach (IIdentifiable iidentifiable in selection)
            {
                if (iidentifiable is GraphicalInterface)
                {
                    GraphicalInterface gI = (GraphicalInterface)iidentifiable;
                    if (gI.ContainsFaultyInterfaceElements())
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if the selection contains a technical entity, that uses a type that is not set corrrectly.
        /// </summary>
        /// <param name="selection">Selection to be checked.</param>
        /// <returns>Returns true if selection contains such a technical entity.</returns>
        private static bool SelectionsContainsTechnicalEntitiesWithMissingLibraryType(List<EntityFoundation.Core.IIdentifiable> selection)
        {
            // Fails the selection when the technical interface of any graphical interface has a
            // type part that is not correct all the way down (IsTypePartValueCorrectRecursively).
            foreach (IIdentifiable iidentifiable in selection)
            {
                if (iidentifiable is GraphicalInterface)
                {
                    GraphicalInterface gI = (GraphicalInterface)iidentifiable;
                    if (!gI.InterfacePartTarget.IsTypePartValueCorrectRecursively)
                        return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Copies the children of a graphical port.
		/// </summary>
        /// <param name="makePersistent">
        /// True means that the copy of the graphical elements becomes a persistent graphical interface.
        /// False means that the copy of the graphical elements becomes a transient graphical interface.
        /// </param>
        internal static void CopyChildren(GraphicalPort originalPort, GraphicalPort portCopy, bool makePersistent)
        {
            // A null on either side makes this a no-op.
            if (originalPort != null && portCopy != null)
            {
				// Each interface is copied at its original position. An empty offset is passed
				// to AddInterfaceCopy.
				foreach (GraphicalInterface originalInterface in originalPort.Interfaces)
                {
					// AddInterfaceCopy also sets the copy's Port and copies that interface's own
					// children, so the whole subtree is duplicated.
					portCopy.Interfaces.AddInterfaceCopy(originalInterface, PointF.Empty, makePersistent);
                }
            }
        }

        /// <summary>
        /// New ports are black; the colour is opaque, as InternalCheckSetColor requires of every
        /// later colour.
        /// </summary>
        private Color color = Color.Black;

        /// <summary>
        /// New ports show their name by default.
        /// </summary>
        private bool showsName = true;

        /// <summary>
        /// Backing field for Visible; new ports start visible.
        /// </summary>
        private bool visible = true;
        #region Constructors

        /// <summary>
        /// Constructor for placing a technical port part in a diagram. The port-part reference has
        /// to be set before initialization, because InternalInitialize subscribes to the technical
        /// interface lists only when PortPart resolves.
        /// </summary>
        internal GraphicalPort (PortPart portPart, PointF position, HierarchicallyEntity owner)
			: base( position, owner )
		{
            // Rejects a null port part before anything is recorded or changed.
            DoAssert.IfArgumentNull( portPart, "portPart" );
			// Recording is suspended so that setting the port part and building the interface
			// collection do not become undoable steps; recording resumes as the last step of the
			// constructor.
			UndoRedoWrapper.SuspendRecording();

            // Updates the reference object returned by PortPart in place instead of assigning a
            // new reference.
            PortPart.Update( portPart );
			InitializeByConstructor();

            UndoRedoWrapper.ResumeRecording();
		}

		/// <summary>
		/// Constructs a GraphicalPort out of another one.
		/// </summary>
		/// <param name="originalObject">The GraphicalPort which is to copy.</param>
		internal GraphicalPort( GraphicalPort originalObject )
			: base( originalObject )		
        {
            DoAssert.IfArgumentNull( originalObject, "originalObject" );
			// Visible, TextAngle and Color are then copied through their setters, so every value
			// that differs from the defaults creates an undo command and a notification, and the
			// colour is dropped if the port is not writable; InitializePrimitivesForCopy, by
			// contrast, writes fields directly.
			InitializeByConstructor();
			Visible			        = originalObject.Visible;
			TextAngle				= originalObject.TextAngle; 
			// Round-trips the colour through its ARGB integer, which keeps the four components but
			// drops any known-colour name; Color.Black, for instance, becomes an unnamed opaque
			// black.
			Color		            = Color.FromArgb(originalObject.Color.ToArgb());
		}

		/// <summary>
		/// Constructs a GraphicalPort out of another one.
		/// </summary>
		/// <param name="originalObject">The GraphicalPort which is to copy.</param>
        /// <param name="offset">Offset by which position of the copy differs from the original.</param>
		internal GraphicalPort(GraphicalPort originalObject, PointF offset)
			: base( originalObject, offset)
        {
            // Same steps as the previous constructor, but the base class places the copy shifted
            // by offset.
            DoAssert.IfArgumentNull(originalObject, "originalObject");
            InitializeByConstructor();
            Visible = originalObject.Visible;
            TextAngle = originalObject.TextAngle;
            Color = Color.FromArgb(originalObject.Color.ToArgb());
        }

        /// <summary>
        /// Constructs a GraphicalPort for the OR-mapper.
        /// </summary>
        /// <param name="init">Initialization marker of the OR-mapper.</param>
        public GraphicalPort(ORInitialize init)
            : base(init)
        {
            // Only creates the empty interface collection; subscribing to the technical lists
            // waits for InitializeByORMapper, which runs once the loaded state is in place.
            Initialize();
        }

        /// <summary>
        /// Constructs a deep or shallow copy of another GraphicalPort.
        /// </summary>
        /// <param name="source">The GraphicalPort which is to copy.</param>
        /// <param name="copyKind">Kind of the copy.</param>
        /// <param name="copyProtocol">Protocol of the copied entities.</param>
        protected GraphicalPort(GraphicalPort source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both kinds copy the interface collection and the four primitive fields; they differ
            // only in whether the collection is copied deeply through the protocol or shallowly.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The collection's DeepCopy returns an existing copy when the protocol already
                    // holds one, so objects shared within the copied graph are copied once.
                    this.interfaces = source.interfaces.DeepCopy(copyProtocol) as InterfaceCollection;
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.interfaces = source.interfaces.ShallowCopy() as InterfaceCollection;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // Any other CopyKind value is rejected with an ArgumentException.
                    throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }
        }
		#endregion

        #region Getter/Setter

        #region IsVisible

        /// <summary>
        /// Provides access to the visibility.
        /// </summary>
        public bool Visible
        {
            get { return this.visible; }
            set
            {
                // An unchanged value does nothing: no undo command, no notification and no cascade
                // to connections.
                if (this.visible != value)
                {
                    // The undo command is created with old and new values before the field
                    // changes.
                    UndoRedoWrapper.CreatePropertyChangeCommand(this, "Visible", this.visible, value);
                    this.visible = value;
                    this.NotifyPropertyChanged("Visible");

                    // if the visibility is set to false, then the connections of the port have be set hidden too.
                    if (value == false)
                    {
                        // Only assembly ports have connection lists here; for every other port
                        // kind only the port's own flag changes.
                        if (this is GraphicalAssemblyPort)
                        {
                            if (((GraphicalAssemblyPort)this).AssemblyConnections != null)
                            {
                                foreach (ObjectReference reference in ((GraphicalAssemblyPort)this).AssemblyConnections)
                                {
                                    // References that do not resolve, or whose target is of
                                    // another type, are skipped.
                                    if (reference.CheckGetTarget())
                                    {
                                        if (reference.Target as GraphicalAssemblyConnection != null)
                                        {
                                            (reference.Target as GraphicalAssemblyConnection).Visible = value;
                                        }
                                    }
                                }
                            }

                            if (((GraphicalAssemblyPort)this).DelegationConnections != null)
                            {
                                foreach (ObjectReference reference in ((GraphicalAssemblyPort)this).DelegationConnections)
                                {
                                    if (reference.CheckGetTarget())
                                    {
                                        if (reference.Target as GraphicalDelegationConnection != null)
                                        {
                                            (reference.Target as GraphicalDelegationConnection).Visible = value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Showing is conditional: a connection becomes visible only if its ends
                        // allow it, so showing one port never reveals a connection that leads to a
                        // hidden port.
                        if (this is GraphicalAssemblyPort)
                        {
                            if (((GraphicalAssemblyPort)this).AssemblyConnections != null)
                            {
                                foreach (ObjectReference reference in ((GraphicalAssemblyPort)this).AssemblyConnections)
                                {
                                    if (reference.CheckGetTarget())
                                    {
                                        if (reference.Target as GraphicalAssemblyConnection != null)
                                        {
                                            // Both the source and the destination port must
                                            // resolve, be non-null and be visible. Example:
                                            // showing port A whose connection leads to hidden port
                                            // B leaves that connection hidden; it appears when B
                                            // is shown later, through B's own setter.
                                            if ((reference.Target as GraphicalAssemblyConnection).SourcePort.CheckGetTarget() &&
                                                (reference.Target as GraphicalAssemblyConnection).SourcePortTarget != null &&
                                                (reference.Target as GraphicalAssemblyConnection).SourcePortTarget.Visible == true &&
                                                (reference.Target as GraphicalAssemblyConnection).DestinationPort.CheckGetTarget() &&
                                                (reference.Target as GraphicalAssemblyConnection).DestinationPortTarget != null &&
                                                (reference.Target as GraphicalAssemblyConnection).DestinationPortTarget.Visible == true)
                                            {
                                                (reference.Target as GraphicalAssemblyConnection).Visible = value;
                                            }
                                        }
                                    }
                                }
                            }

                            if (((GraphicalAssemblyPort)this).DelegationConnections != null)
                            {
                                foreach (ObjectReference reference in ((GraphicalAssemblyPort)this).DelegationConnections)
                                {
                                    if (reference.CheckGetTarget())
                                    {
                                        if (reference.Target as GraphicalDelegationConnection != null)
                                        {
                                            GraphicalDelegationConnection con = (reference.Target as GraphicalDelegationConnection);
                                            // For delegation connections the assembly-port end
                                            // must resolve and be visible, while the
                                            // delegation-port end only has to resolve; its
                                            // visibility is not tested.
                                            if (con.AssemblyPort.CheckGetTarget() &&
                                                con.AssemblyPortTarget != null &&
                                                con.AssemblyPortTarget.Visible == true &&
                                                con.DelegationPort.CheckGetTarget() &&
                                                con.DelegationPortTarget != null)
                                            {
                                                (reference.Target as GraphicalDelegationConnection).Visible = value;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the setter for Visibility of a graphical port.
        /// </summary>
        /// <param name="visible">Visibility to check.</param>
        /// <param name="errorHandling">Kind of error-handling.</param>
        /// <param name="messages">MessageContainer.</param>
        public bool CheckSetVisible(bool visible, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Is the diagram write-able?
            bool allIsWell = true;
            // Only writability is checked; the value itself is never validated.
            allIsWell &= CheckIsWriteable(errorHandling, messages);
            return allIsWell;
        }
        #endregion

        /// <summary>
        /// Notifies the IsUsedInConnection property of this GraphicalPort.
        /// </summary>
        internal void NotifyIsUsedInConnection()
        {
            // Announced without marking the port dirty; IsUsedInConnection has no backing field in
            // this class.
            this.NotifyPropertyChanged ("IsUsedInConnection", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
        }

        /// <summary>
        /// Get the diagram in which the graphcal port is located.
        /// If the port is not located in any diagram null is returned.
        /// </summary>
        public override GraphicalDiagram Diagram
        {
            get
            {
                // Stays null unless one of the branches finds a diagram.
                GraphicalDiagram diagram = null;
                if (this is GraphicalAssemblyPort)
                {
                    GraphicalComponent component = ((GraphicalAssemblyPort)this).Component;
                    if (component != null)
                    {
                        // A component's composition diagram takes precedence; the component
                        // diagram is used only when the composition diagram is unavailable or
                        // null.
                        if (component.CheckGetCompositionDiagram() && component.CompositionDiagram != null)
                        {
                            diagram = component.CompositionDiagram;
                        }
                        else if (component.CheckGetComponentDiagram() && component.ComponentDiagram != null)
                        {
                            diagram = component.ComponentDiagram;
                        }
                    }
                }
                else
                if (this is GraphicalDelegationPort)
                {
                    // Delegation ports return their composition diagram directly; every other port
                    // subtype returns null.
                    diagram = ((GraphicalDelegationPort)this).CompositionDiagram;
                }

                return diagram;
            }
        }

        /// <summary>
        /// Provides read/write-access to the text position.
        /// </summary>
        [Obsolete("Returns only the position of this port.")]
        public PointF TextPosition
        {
            get
            {
                // Returns the port's own Position; the setter ignores its value.
                return Position;
            }
            set
            {
                // Do nothing fpr backward compatibility.
            }
        }

        /// <summary>
        /// Gets the contained EntityBase.
        /// </summary>
        public virtual EntityBase ContainedEntity
        {
            get
            {
                // Silent check; a port part that cannot be resolved yields null instead of an
                // error.
                if (CheckGetContainedEntity(ErrorHandlingEnum.ExceptionSilent))
                {
                    // The contained entity is the technical port part itself.
                    return PortPartTarget;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks the getter for GraphicalPort.
        /// </summary>
        /// <param name="errorHandling">Kind of error-handling.</param>
        /// <param name="messages">MessageContainer.</param>
        public virtual bool CheckGetContainedEntity (ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;

            // The only failure case: the port-part reference does not resolve to a target.
            if (!PortPart.CheckGetTarget())
            {
                allIsWell &= this.DoErrorHandlingGetter("ContainedEntity",
                    DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString,
                    null, errorHandling, messages);
            }

            return allIsWell;
        }

        /// <summary>
        /// Property that is true if port entity is faulty.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                bool isFaulty = false;

                // The order of the tests matters: PortPart is tested for null before
                // CheckGetTarget is called on it, and PortPartTarget is read only after the
                // reference resolved.
                if ((PortPart == null) || (!PortPart.CheckGetTarget()) || (PortPartTarget == null))
                {
                    isFaulty = true;
                }

                // Reached only with a non-null target, so the target can be asked for its entity
                // type; a port part without a valid type also makes the port faulty.
                if (!isFaulty && (!PortPartTarget.CheckGetEntityType(null)))
                {
                    isFaulty = true;
                }

                return isFaulty;
            }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        [Category("Debug")]
        public Color Color
        {
            get
            {
                Color value;
                // Silent read: a failed check leaves default(Color), which is fully transparent,
                // as the result.
                TryGetColor(out value, ErrorHandlingEnum.ExceptionSilent);
                return value;
            }
            set
            {
                // Silent write: a rejected value, for instance a semi-transparent colour or any
                // colour on a read-only port, is dropped without notice.
                TrySetColor(value, ErrorHandlingEnum.ExceptionSilent);
            }
        }

        /// <summary>
        /// Gets or sets the color for the user interface.
        /// </summary>
        [GlobalizedCategory("Content")]
        public Color ColorGui
        {
            get
            {
                Color value;
                // ErrorProvider mode clears and reports problems under the ColorGui key, so the
                // property grid can show them.
                TryGetColor(out value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            set
            {
                // A rejected colour is reported through the error provider; the stored colour
                // stays as it was.
                TrySetColor(value, ErrorHandlingEnum.ErrorProvider);
            }
        }

        /// <summary>
        /// Gets the graphical interfaces of the port.
        /// </summary>
        [Category("Debug")]
        public IReadOnlyInterfaceCollection Interfaces
        {
            get
            {
                IReadOnlyInterfaceCollection value;
                // Every check on this path returns true, so this always returns the interfaces
                // field, typed as a read-only collection.
                TryGetInterfaces(out value, ErrorHandlingEnum.ExceptionSilent);
                return value;
            }
        }

        /// <summary>
        /// Gets the graphical interfaces of the port for the user interface.
        /// </summary>
        [Category("Content")]
        public IReadOnlyInterfaceCollection InterfacesGui
        {
            get
            {
                IReadOnlyInterfaceCollection value;
                // Same collection as Interfaces, read in ErrorProvider mode so problems are
                // recorded under InterfacesGui.
                TryGetInterfaces(out value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
        }

        /// <summary>
        /// Gets or sets the reference to the technical port part.
        /// </summary>
        [Category("Debug")]
        public ObjectReference PortPart
        {
            get
            {
                ObjectReference value;
                // The get check also runs the base CheckGetTechnicalEntity; if any step fails the
                // result is null.
                TryGetPortPart(out value, ErrorHandlingEnum.ExceptionSilent);
                return value;
            }
            internal set
            {
                // Only code in this assembly can repoint the port. The write goes through
                // CheckSetPortPart, which checks writability and the base CheckSetTechnicalEntity
                // before storing.
                TrySetPortPart(value, ErrorHandlingEnum.ExceptionSilent);
            }
        }

        /// <summary>
        /// Gets the technical port part.
        /// </summary>
        [Category("Debug")]
        public PortPart PortPartTarget
        {
            get
            {
                ObjectReference value;
                TryGetPortPart(out value, ErrorHandlingEnum.ExceptionSilent);
                // Dereferences the reference from the silent getter and casts its target to
                // PortPart, so a target of any other type gives null.
                return value.Target as PortPart;
            }
        }

        /// <summary>
        /// Gets or sets whether the name is shown.
        /// </summary>
        [Category("Debug")]
        public bool ShowsName
        {
            get
            {
                bool value;
                // A failed check yields false, so a rejected read makes the port appear not to
                // show its name.
                TryGetShowsName(out value, ErrorHandlingEnum.ExceptionSilent);
                return value;
            }
            set
            {
                // Silent write: rejected values, such as any value on a read-only port, are
                // dropped.
                TrySetShowsName(value, ErrorHandlingEnum.ExceptionSilent);
            }
        }

        /// <summary>
        /// Gets or sets whether the name is shown, for the user interface.
        /// </summary>
        [GlobalizedCategory("Content")]
        public bool ShowsNameGui
        {
            get
            {
                bool value;
                // ErrorProvider variant, reporting under ShowsNameGui.
                TryGetShowsName(out value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            set
            {
                // Rejected values are reported under ShowsNameGui and leave the flag unchanged.
                TrySetShowsName(value, ErrorHandlingEnum.ErrorProvider);
            }
        }

        /// <summary>
        /// Gets or sets the text angle.
        /// </summary>
        [Category("Debug")]
        [Browsable(false)]
        public float TextAngle
        {
            get
            {
                float value;
                // A failed check yields 0f.
                TryGetTextAngle(out value, ErrorHandlingEnum.ExceptionSilent);
                return value;
            }
            set
            {
                // Hidden from the property grid; set silently, so a change on a read-only port is
                // dropped.
                TrySetTextAngle(value, ErrorHandlingEnum.ExceptionSilent);
            }
        }

        #endregion

        #region Checks, getters and setters

        /// <summary>
        /// Shared by the get and set chains for colour; it only forwards to the InternalCheckColor
        /// hook, which accepts everything.
        /// </summary>
        private bool CheckColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            allIsWell = allIsWell && InternalCheckColor(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Get chain for colour: clear the old ColorGui error in ErrorProvider mode, run the
        /// general colour check, then the get-specific hook; each step runs only if the previous
        /// ones passed.
        /// </summary>
        internal bool CheckGetColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(ColorPropertyName);
            }
            bool allIsWell = CheckColor(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckGetColor(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the getter for the color.
        /// </summary>
        public bool CheckGetColor(params EntityMessageContainer[] messages)
        {
            // The public overload always uses ExceptionErrorHandler.
            return CheckGetColor(ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Checks the getter for the interfaces.
        /// </summary>
        public bool CheckGetInterfaces(params EntityMessageContainer[] messages)
        {
            // Public form of the interfaces get check, fixed to ExceptionErrorHandler.
            return CheckGetInterfaces(ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Same chain shape as CheckGetColor, keyed on InterfacesGui; both steps end in hooks that
        /// return true.
        /// </summary>
        internal bool CheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(InterfacesPropertyName);
            }
            bool allIsWell = CheckInterfaces(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckGetInterfaces(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the getter for the port part.
        /// </summary>
        public bool CheckGetPortPart(params EntityMessageContainer[] messages)
        {
            // Public form of the port-part get check, fixed to ExceptionErrorHandler.
            return CheckGetPortPart(ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Inserts the base CheckGetTechnicalEntity between the general and the get-specific step,
        /// because PortPart is a view onto the inherited TechnicalEntity reference.
        /// </summary>
        internal bool CheckGetPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(PortPartPropertyName);
            }
            bool allIsWell = CheckPortPart(errorHandling, messages);
            allIsWell = allIsWell && CheckGetTechnicalEntity(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckGetPortPart(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Get chain for ShowsName, keyed on ShowsNameGui.
        /// </summary>
        internal bool CheckGetShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(ShowsNamePropertyName);
            }
            bool allIsWell = CheckShowsName(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckGetShowsName(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the getter for ShowsName.
        /// </summary>
        public bool CheckGetShowsName(params EntityMessageContainer[] messages)
        {
            // Public form, fixed to ExceptionErrorHandler.
            return CheckGetShowsName(ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Get chain for TextAngle, keyed on TextAngleGui.
        /// </summary>
        internal bool CheckGetTextAngle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(TextAnglePropertyName);
            }
            bool allIsWell = CheckTextAngle(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckGetTextAngle(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the getter for the text angle.
        /// </summary>
        public bool CheckGetTextAngle(params EntityMessageContainer[] messages)
        {
            // Public form, fixed to ExceptionErrorHandler.
            return CheckGetTextAngle(ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// General interfaces check shared by the get chain; forwards to a hook that returns true.
        /// </summary>
        private bool CheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            allIsWell = allIsWell && InternalCheckInterfaces(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// General port-part check shared by the get and set chains; forwards to a hook that
        /// returns true.
        /// </summary>
        private bool CheckPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            allIsWell = allIsWell && InternalCheckPortPart(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Set chains start with writability, so every setter fails on a read-only port before the
        /// value is looked at; the value itself is checked last.
        /// </summary>
        internal bool CheckSetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(ColorPropertyName);
            }
            bool allIsWell = CheckIsWriteable(errorHandling, messages);
            allIsWell = allIsWell && CheckColor(errorHandling, messages);
            // InternalCheckSetColor accepts a colour only when its alpha is 255. Example:
            // Color.FromArgb(128, 255, 0, 0) is rejected, Color.Black passes.
            allIsWell = allIsWell && InternalCheckSetColor(value, errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the setter for the color.
        /// </summary>
        public bool CheckSetColor(Color value, params EntityMessageContainer[] messages)
        {
            // Public form of the colour set check, fixed to ExceptionErrorHandler.
            return CheckSetColor(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Checks the setter for the port part.
        /// </summary>
        public bool CheckSetPortPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetPortPart(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// The port-part set chain adds the base CheckSetTechnicalEntity for the new reference
        /// before the port-part-specific hook.
        /// </summary>
        internal bool CheckSetPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(PortPartPropertyName);
            }
            bool allIsWell = CheckIsWriteable(errorHandling, messages);
            allIsWell = allIsWell && CheckPortPart(errorHandling, messages);
            // The inherited technical-entity rules decide whether the new reference may be stored.
            allIsWell = allIsWell && CheckSetTechnicalEntity(value, errorHandling, messages);
            allIsWell = allIsWell && InternalCheckSetPortPart(value, errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Set chain for ShowsName: writability, general check, value hook.
        /// </summary>
        internal bool CheckSetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(ShowsNamePropertyName);
            }
            bool allIsWell = CheckIsWriteable(errorHandling, messages);
            allIsWell = allIsWell && CheckShowsName(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckSetShowsName(value, errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the setter for ShowsName.
        /// </summary>
        public bool CheckSetShowsName(bool value, params EntityMessageContainer[] messages)
        {
            return CheckSetShowsName(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Set chain for TextAngle: writability, general check, value hook; no range is enforced on
        /// the angle.
        /// </summary>
        internal bool CheckSetTextAngle(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(TextAnglePropertyName);
            }
            bool allIsWell = CheckIsWriteable(errorHandling, messages);
            allIsWell = allIsWell && CheckTextAngle(errorHandling, messages);
            allIsWell = allIsWell && InternalCheckSetTextAngle(value, errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// Checks the setter for the text angle.
        /// </summary>
        public bool CheckSetTextAngle(float value, params EntityMessageContainer[] messages)
        {
            return CheckSetTextAngle(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// General ShowsName check shared by get and set; forwards to a hook that returns true.
        /// </summary>
        private bool CheckShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            allIsWell = allIsWell && InternalCheckShowsName(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// General TextAngle check shared by get and set; forwards to a hook that returns true.
        /// </summary>
        private bool CheckTextAngle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            allIsWell = allIsWell && InternalCheckTextAngle(errorHandling, messages);
            return allIsWell;
        }

        /// <summary>
        /// The Internal* hooks from here on return true and reject nothing; they are the places
        /// where a property-specific rule would enter its chain. The colour set hook further down
        /// is the one that tests a value.
        /// </summary>
        private bool InternalCheckColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetTextAngle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Accepts any reference; the real rules for a new port part come from
        /// CheckSetTechnicalEntity in the chain.
        /// </summary>
        internal bool InternalCheckSetPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetTextAngle(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckTextAngle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private Color GetColor()
        {
            return this.color;
        }

        private IReadOnlyInterfaceCollection GetInterfaces()
        {
            return this.interfaces;
        }

        /// <summary>
        /// PortPart has no field of its own; it reads the inherited TechnicalEntity reference.
        /// </summary>
        private ObjectReference GetPortPart()
        {
            return TechnicalEntity;
        }

        private bool GetShowsName()
        {
            return this.showsName;
        }

        private float GetTextAngle()
        {
            return this.textAngle;
        }

        internal void SetColor(Color value)
        {
            // Only a changed value records an undo command and a Color notification.
            // System.Drawing colour equality also compares names, so a named colour and the same
            // ARGB value without a name count as different here.
            if (this.color != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Color", this.color, value);
                this.color = value;
                this.NotifyPropertyChanged("Color");
            }
        }

        internal void SetPortPart(ObjectReference value)
        {
            // Replaces the inherited reference; unlike the other setters it creates no undo
            // command, and the notification uses the name PortPart.
            if (TechnicalEntity != value)
            {
                TechnicalEntity = value;
                this.NotifyPropertyChanged("PortPart");
            }
        }

        internal void SetShowsName(bool value)
        {
            // Only a real change records an undo command and announces ShowsName.
            if (this.showsName != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ShowsName", this.showsName, value);
                this.showsName = value;
                this.NotifyPropertyChanged("ShowsName");
            }
        }

        internal void SetTextAngle(float value)
        {
            // Float comparison is exact, so any change, even 90f to 90.0001f, records an undo
            // command.
            if (this.textAngle != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "TextAngle", this.textAngle, value);
                this.textAngle = value;
                this.NotifyPropertyChanged("TextAngle");
            }
        }

        /// <summary>
        /// Returns false and default(Color) when the get chain fails; otherwise the stored colour.
        /// </summary>
        private bool TryGetColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckGetColor(errorHandling, messages))
            {
                value = GetColor();
            }
            else
            {
                allIsWell = false;
                // default(Color) has alpha 0, so callers reading a failed colour get a transparent
                // value, not black.
                value = default(Color);
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to get the color.
        /// </summary>
        public bool TryGetColor(out Color value, params EntityMessageContainer[] messages)
        {
            return TryGetColor(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Returns false and null when the get chain fails; otherwise the interfaces field.
        /// </summary>
        private bool TryGetInterfaces(out IReadOnlyInterfaceCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckGetInterfaces(errorHandling, messages))
            {
                value = GetInterfaces();
            }
            else
            {
                allIsWell = false;
                // Cannot happen with the shown checks, which all pass, but callers of the public
                // form should still expect null.
                value = null;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to get the interfaces.
        /// </summary>
        public bool TryGetInterfaces(out IReadOnlyInterfaceCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaces(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Returns the inherited TechnicalEntity reference when the get chain passes, otherwise
        /// false and null.
        /// </summary>
        private bool TryGetPortPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckGetPortPart(errorHandling, messages))
            {
                value = GetPortPart();
            }
            else
            {
                allIsWell = false;
                // PortPartTarget dereferences this value, so it relies on the chain passing.
                value = null;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to get the port part.
        /// </summary>
        public bool TryGetPortPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetPortPart(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Returns false and false when the get chain fails.
        /// </summary>
        private bool TryGetShowsName(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckGetShowsName(errorHandling, messages))
            {
                value = GetShowsName();
            }
            else
            {
                allIsWell = false;
                // A failed read and a stored false look the same to the plain properties; only the
                // return value tells them apart.
                value = false;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to get ShowsName.
        /// </summary>
        public bool TryGetShowsName(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetShowsName(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Returns false and 0 when the get chain fails.
        /// </summary>
        private bool TryGetTextAngle(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckGetTextAngle(errorHandling, messages))
            {
                value = GetTextAngle();
            }
            else
            {
                allIsWell = false;
                // Same as the field default, so a failed read and an untouched angle look alike.
                value = 0f;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to get the text angle.
        /// </summary>
        public bool TryGetTextAngle(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetTextAngle(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Set path: run the set chain, then SetColor; on failure nothing changes and false is
        /// returned.
        /// </summary>
        private bool TrySetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckSetColor(value, errorHandling, messages))
            {
                SetColor(value);
            }
            else
            {
                allIsWell = false;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to set the color.
        /// </summary>
        public bool TrySetColor(Color value, params EntityMessageContainer[] messages)
        {
            return TrySetColor(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Set path for the port part; on failure the old reference stays.
        /// </summary>
        private bool TrySetPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckSetPortPart(value, errorHandling, messages))
            {
                SetPortPart(value);
            }
            else
            {
                allIsWell = false;
            }
            return allIsWell;
        }

        /// <summary>
        /// Internal like the setter, so only this assembly can repoint a port through the
        /// exception-reporting path.
        /// </summary>
        internal bool TrySetPortPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetPortPart(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Set path for ShowsName; SetShowsName itself skips equal values.
        /// </summary>
        private bool TrySetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckSetShowsName(value, errorHandling, messages))
            {
                SetShowsName(value);
            }
            else
            {
                allIsWell = false;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to set ShowsName.
        /// </summary>
        public bool TrySetShowsName(bool value, params EntityMessageContainer[] messages)
        {
            return TrySetShowsName(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        /// <summary>
        /// Set path for TextAngle; SetTextAngle itself skips equal values.
        /// </summary>
        private bool TrySetTextAngle(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsWell = true;
            if (CheckSetTextAngle(value, errorHandling, messages))
            {
                SetTextAngle(value);
            }
            else
            {
                allIsWell = false;
            }
            return allIsWell;
        }

        /// <summary>
        /// Tries to set the text angle.
        /// </summary>
        public bool TrySetTextAngle(float value, params EntityMessageContainer[] messages)
        {
            return TrySetTextAngle(value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
        }

        #endregion

        #region Methods for internal usage
        /// <summary>
        /// Initializes the GraphicalPort.
        /// </summary>
        private void Initialize()
        {
			// The collection keeps a back-reference to this port and reaches every technical list
			// through it.
			this.interfaces = new InterfaceCollection(this);
        }

		/// <summary>
		/// Initializes the GraphicalPort after Constructor.
		/// </summary>
		private void InternalInitialize()
		{ 
			// Subscribes to the technical lists only if the port part resolves; a port without a
			// technical part keeps its graphical interfaces but gets no updates from the technical
			// side.
			if ((PortPart != null) && (PortPart.CheckGetTarget()))
			{
				((InterfaceCollection)Interfaces).SynchronizeWithTechnicalEntity();
			}
		}

        /// <summary>
        /// Constructor path: the collection is created first, because the subscription step goes
        /// through Interfaces.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }

        /// <summary>
        /// Initializes the GraphicalPort after loading by the OR-mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization after loading runs first; then the loaded port gets the same
            // subscription a constructed port gets.
            base.InitializeByORMapper();
            InternalInitialize();
        }

        /// <summary>
        /// No extra work is needed for deep or shallow copies; the copy constructor already handles
        /// the collection and InitializePrimitivesForCopy the fields.
        /// </summary>
        private void InitializeForDeepCopy(GraphicalPort source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalPort source)
        {
        }

        /// <summary>
        /// Writes the fields directly, bypassing the setters: no undo commands, notifications,
        /// writability checks or connection cascade, unlike the copy constructors that use the
        /// setters.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalPort source)
        {
            this.color = source.color;
            this.showsName = source.showsName;
            this.textAngle = source.textAngle;
            this.visible = source.visible;
        }

        /// <summary>
        /// Registers the interfaces as owned entities.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList(this.interfaces);
            // The interface list is registered in the owned-entities union before the base class
            // initializes its own subsetted roles.
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Takes over the primitive values of the source entity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Used when another entity's values are taken over; only the four primitive fields
            // come across, never the interfaces or the port part.
            InitializePrimitivesForCopy((GraphicalPort)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Deletes the port with its interface connections.
        /// </summary>
        public override void Delete()
        {
            // The port stops listening to the technical lists before the base deletion, so later
            // changes to the technical port do not reach the deleted port.
            if ((PortPart != null) && (PortPart.CheckGetTarget()))
            {
                ((InterfaceCollection)Interfaces).UnsynchronizeWithTechnicalEntity();
            }

            base.Delete();
        }

        /// <summary>
        /// Initial synchronizes the technical entity with the GUI representation
        /// </summary>
        internal override void InitialSynchronizeWithTechnicalEntities()
        {
            // New graphical interfaces are created only when the port part resolves; the
            // per-interface synchronization below runs either way and deletes interfaces whose
            // contained entity is unavailable.
            if ((PortPart != null) && (PortPart.CheckGetTarget()))
            {
                ((InterfaceCollection)Interfaces).CreateNewGraphicalInterfacesForTechnicalPort();
            }

            (Interfaces as InterfaceCollection).InitialSynchronizeWithTechnicalEntities();
        }

        /// <summary>
        /// Checks if at least one interface of the port is faulty.
        /// </summary>
        /// <returns>Returns true if at least one interface of the port is faulty.</returns>
        internal bool ContainsFaultyInterfaces()
        {
            // The first faulty interface ends the scan with true; an empty port returns false.
            foreach (GraphicalInterface graphicalIface in Interfaces)
            {
                if (graphicalIface.IsFaulty)
                    return true;

                // The extra test depends on the diagram, read again on every iteration: component
                // diagrams check the interface elements, composition diagrams the type part of the
                // technical interface, other diagrams neither.
                if (Diagram is IGraphicalComponentDiagram)
                {
                    if (graphicalIface.ContainsFaultyInterfaceElements())
                        return true;
                }
                else
                if (Diagram is IGraphicalCompositionDiagram)
                {
                    if (!graphicalIface.InterfacePartTarget.IsTypePartValueCorrectRecursively)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Updates all interface part object references in the GraphicalPort and all contained GraphicalInterfaces with the values from the DeepCopyProtocol.
        /// </summary>
        internal bool UpdatePartReferences(ICopyProtocol copyProtocol)
        {
            // A null protocol fails the assertion before anything changes.
            DoAssert.IfArgumentNull(copyProtocol, "copyProtocol");
            foreach (GraphicalInterface graphicalInterface in Interfaces)
            {
                // All three conditions must hold for each interface; otherwise the method stops
                // with false, interfaces already visited stay repointed and the rest are left as
                // they were.
                if ((graphicalInterface.InterfacePart.CheckGetTarget()) && (graphicalInterface.InterfacePartTarget != null) && copyProtocol.Contains(graphicalInterface.InterfacePartTarget))
                {
                    // A temporary reference to the protocol's copy replaces the target inside the
                    // existing reference object.
                    graphicalInterface.InterfacePart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[graphicalInterface.InterfacePartTarget] as IIdentifiable));
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

		#region CopyPaste

        /// <summary>
        /// Pastes a selection of graphical entities.
        /// </summary>
        /// <param name="selection">List of IIdentifiable entities.</param>
        /// <returns>List of the pasted entities.</returns>
        public List<IIdentifiable> PasteSelection(List<IIdentifiable> selection)
        {
            // Returned empty when the paste check fails.
            List<IIdentifiable> paste = new List<IIdentifiable>();

            if (CheckPasteSelection(selection, ErrorHandlingEnum.ExceptionSilent))
            {
                // Order matters: persistent graphical copies first, then technical copies and
                // repointed references, then AddCopy attaches graphical copies whose references
                // already point at the new technical interfaces.
                paste = CopyGraphicalEntities(selection, true);
                CopyAndAddTechnicalEntities(paste);
                AddCopy(paste);
            }

            return paste;
        }

        /// <summary>
        /// Checks if the passed IIdentifiable list is valid for paste purpose.
        /// Valid for paste means, that all existing IIdentifiable elemnts must belong to the same slot(super-set), must not be empty and must not contain elements which are not syntactically valid in interface- or text-diagrams
        /// </summary>
        /// <param name="selection">The list has to be checked.</param>
        /// <param name="errorHandling">ErrorHandling</param>
        /// <param name="messages">The messages.</param>
        /// <returns>Returns true, if every element in the list is valid for paste</returns>
		public bool CheckPasteSelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            bool allIsWell = true;
            DiagramElementSet DiagramElements = new DiagramElementSet();
			// Writability is tested first; when it fails, the && also skips the faulty-port test.
			allIsWell = allIsWell && CheckIsWriteable (errorHandling, messages);

			// A port whose port part does not resolve or has no valid type (IsFaulty) cannot
			// receive a paste; the message names this port.
			if (allIsWell && IsFaulty)
			{
				allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(DiagramsResources.SelectionCantBePastedToOwnerWithoutTypeErrorProviderString, this), errorHandling, messages);
			}

            // The null test runs even after an earlier failure; everything after it is gated on
            // allIsWell as in CheckCopySelection.
            if (selection == null)
            {
                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }
            if (allIsWell)
            {
                if (selection.Count == 0)
                {
                    allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    foreach (IIdentifiable iidentifiable in selection)
                    {
                        DiagramElements.Add(iidentifiable);
                    }

					if (DiagramElements.ContainsForeignElements())
					{
						allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
					}
                    if (allIsWell)
                    {
                        // Same element-kind test as for copying, with the paste-specific message.
                        if (!CheckSelectionContentForCopyAndPaste(DiagramElements))
                        {
                            allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBePastedErrorProviderString, errorHandling, messages);
                        }
                        if (allIsWell)
                        {
                            if (SelectionContainsDeadTechnicalInterfaces(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
                            }
                            if (allIsWell && SelectionContainsFaultySubElements(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                            }
                            if (allIsWell && SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
                            {
                                allIsWell &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                            }
                        }
                    }
                }
            }
            return allIsWell;
		}

        /// <summary>
        /// Checks the integrity of the clipboard content considering identical names of pasted interfaces.
        /// </summary>
        /// <param name="selection">List of IIdentifiable entities to be check.</param>
        /// <param name="messages">The container of messages.</param>
        /// <returns>True if the paste content doesn't violate integrity constraints about identical names of pasted interfaces, otherwise false.</returns>
		public bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
		{
			// Name clashes are checked for every interface; the port-type checks run only while no
			// failure has been recorded. All failures go to ExceptionErrorHandler.
			bool isWell = true;
			// Null when the port part's type is not a PortType; then only name clashes are
			// checked.
			PortType portType = this.PortPartTarget.EntityType as PortType;
			foreach (IIdentifiable identifiable in selection)
			{
				// Graphical interfaces whose technical part does not resolve are skipped entirely.
				if (identifiable is GraphicalInterface && (identifiable as GraphicalInterface).InterfacePart.CheckGetTarget())
				{
					InterfacePart iface = (identifiable as GraphicalInterface).InterfacePartTarget;
					// A clash is another selected interface whose technical part has the same name
					// but a different Id, so both members of a clashing pair are reported.
					if (SelectionContainsOtherInterfaceWithName(iface, selection))
					{
						isWell &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsResources.ClipboardContainsSeveralInterfacesWithSameNameErrorProvider, this, iface.Name), ErrorHandlingEnum.ExceptionErrorHandler, messages);
					}
					// Interfaces already owned by this port type are not checked against its lists
					// again.
					if (isWell && portType != null && portType != iface.Owner)
					{
						// The target list follows kind and mode: client-server Required goes to
						// Clients and Provided to Server, sender-receiver Provided to Sender and
						// Required to Receiver, mode-switch Provided to ModeSender and Required to
						// ModeReceiver. A part matching none is not checked.
						if (iface is ClientServerInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Required)
						{
							isWell &= portType.Clients.CheckAdd(
								(iface as ClientServerInterfacePart), messages);
						}
						else if (iface is ClientServerInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Provided)
						{
							isWell &= portType.Server.CheckAdd(
								(iface as ClientServerInterfacePart), messages);
						}
						else if (iface is SenderReceiverInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Provided)
						{
							isWell &= portType.Sender.CheckAdd(
								(iface as SenderReceiverInterfacePart), messages);
						}
						else if (iface is SenderReceiverInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Required)
						{
							isWell &= portType.Receiver.CheckAdd(
								(iface as SenderReceiverInterfacePart), messages);
						}
						else if (iface is ModeSwitchInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Provided)
						{
							isWell &= portType.ModeSender.CheckAdd(
								(iface as ModeSwitchInterfacePart), messages);
						}
						else if (iface is ModeSwitchInterfacePart && iface.InterfaceMode ==
							InterfaceClass.Required)
						{
							isWell &= portType.ModeReceiver.CheckAdd(
								(iface as ModeSwitchInterfacePart), messages);
						}
					}
				}
			}
			return isWell;
		}

		/// <summary>
		/// Checks if the selection contains other interface with name.
		/// </summary>
		/// <param name="interfacePart">Interface-part.</param>
		/// <param name="selection">The selection.</param>
		/// <returns>
		/// True if the selection contains other interface-part with name.
		/// </returns>
		public bool SelectionContainsOtherInterfaceWithName(InterfacePart interfacePart, List<IIdentifiable> selection)
		{
			// Scans the whole selection; the part passed in is excluded by Id, not by reference.
			foreach (IIdentifiable identifiable in selection)
			{
				if (identifiable is GraphicalInterface && (identifiable as GraphicalInterface).InterfacePart.CheckGetTarget())
				{
					InterfacePart iface = (identifiable as GraphicalInterface).InterfacePartTarget;
					// Names are compared with the string == operator, which is ordinal and
					// case-sensitive.
					if (iface.Id != interfacePart.Id && iface.Name == interfacePart.Name)
					{
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Checks the integrity of the clipboard content considering identical technical types of pasted interfaces.
        /// </summary>
        /// <param name="selection">List of IIdentifiable entities to be check.</param>
        /// <param name="messages">The container of messages.</param>
        /// <returns>True if the paste content doesn't violate integrity constraints about identical technical types of pasted interfaces, otherwise false.</returns>
		public bool CheckPasteSelectionWithoutIdenticalTypes(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
		{
			// Only interfaces whose technical part is a LibraryReference are checked; for each, a
			// throwaway deep copy rather than the original is offered to the target list's
			// CheckAdd.
			bool isWell = true;
			PortType portType = this.PortPartTarget.EntityType as PortType;
			foreach (IIdentifiable identifiable in selection)
			{
				if (identifiable is GraphicalInterface && (identifiable as GraphicalInterface).InterfacePart.CheckGetTarget())
				{
					InterfacePart iface = (identifiable as GraphicalInterface).InterfacePartTarget;
					// Copied without a protocol and never added anywhere; it exists only to be
					// checked.
					InterfacePart copy = iface.DeepCopy() as InterfacePart;
					if (iface.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
					{
						// When this port type already owns the original, the copy gets a default
						// copy name derived from the original's, mirroring the renaming in
						// CopyTechnicalEntities.
						if (portType != null && portType == copy.Owner)
						{
							copy.Name = EntityFoundation.Core.Namespace.CreateNewDefaultNameCopyCIdentifier(PortPartTarget.EntityType, iface.Name);
						}

						// Same kind-and-mode mapping as in
						// CheckPasteSelectionWithoutIdenticalNames, here against the port part's
						// PortEntityType.
						if (copy is ClientServerInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Required)
						{
							isWell &= PortPartTarget.PortEntityType.Clients.CheckAdd(
								(copy as ClientServerInterfacePart), messages);
						}
						else if (copy is ClientServerInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Provided)
						{
							isWell &= PortPartTarget.PortEntityType.Server.CheckAdd(
								(copy as ClientServerInterfacePart), messages);
						}
						else if (iface is SenderReceiverInterfacePart &&
							iface.InterfaceMode == InterfaceClass.Provided)
						{
							isWell &= PortPartTarget.PortEntityType.Sender.CheckAdd(
								(copy as SenderReceiverInterfacePart), messages);
						}
						else if (copy is SenderReceiverInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Required)
						{
							isWell &= PortPartTarget.PortEntityType.Receiver.CheckAdd(
								(copy as SenderReceiverInterfacePart), messages);
						}
						else if (copy is ModeSwitchInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Provided)
						{
							isWell &= PortPartTarget.PortEntityType.ModeSender.CheckAdd(
								(copy as ModeSwitchInterfacePart), messages);
						}
						else if (copy is ModeSwitchInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Required)
						{
							isWell &= PortPartTarget.PortEntityType.ModeReceiver.CheckAdd(
								(copy as ModeSwitchInterfacePart), messages);
						}
					}
				}
			}
			return isWell;
		}

        /// <summary>
        /// Adds a new copy to the list of graphical entities.
        /// </summary>
        /// <param name="copiedEntities">copied entities.</param>
        private void AddCopy(List<IIdentifiable> copiedEntities)
        {
			// Entries other than interfaces and text notices are ignored.
			foreach (Identifiable identifiable in copiedEntities)
			{
				if (identifiable is GraphicalInterface)
				{
					GraphicalInterface iface = identifiable as GraphicalInterface;
					// Re-owns the copy to this port, replacing the original owner that
					// CopyGraphicalEntities set.
					iface.TrySetOwner(this);
					if (this is GraphicalAssemblyPort)
					{
						// Assembly ports place each pasted interface at a freshly computed initial
						// position; other ports keep the copied position.
						iface.Position = (this as GraphicalAssemblyPort).CalculateInitialInterfacePosition();
					}
					((InterfaceCollection)Interfaces).Add(iface);
				}
				else
					if (identifiable is GraphicalTextNotice)
					{
                        GraphicalTextNotice gTextNotice = (GraphicalTextNotice) identifiable;
						gTextNotice.TrySetOwner(this);
						// The note is placed at the port's own position, as a new PointF built
						// from its X and Y.
						gTextNotice.Position = new PointF(this.Position.X, this.Position.Y);
						((TextNoticeCollection)TextNotices).AddTextNotice(gTextNotice);
						// Synchronized only after it has its owner and is in the collection.
						gTextNotice.SynchronizeWithParent();
					}
			}
        }

        /// <summary>
        /// Copies and adds the referenced technical entities of the paste list.
        /// </summary>
        /// <param name="paste">List of entities to paste.</param>
		private void CopyAndAddTechnicalEntities(List<IIdentifiable> paste)
		{
			// Maps each original technical interface to its copy; the values stay null until
			// CopyTechnicalEntities fills them in.
			Hashtable topLevelElements = new Hashtable();
			// Same for interface elements; repeated elements are kept once through ContainsKey.
			Hashtable subElements = new Hashtable();
			foreach (Identifiable identifiable in paste)
			{
				if (identifiable is GraphicalInterface &&
					(identifiable as GraphicalInterface).InterfacePart.CheckGetTarget())
				{
					GraphicalInterface iface = identifiable as GraphicalInterface;
					// Hashtable.Add throws ArgumentException on a repeated key, so two pasted
					// graphical interfaces for the same technical interface stop the paste here.
					topLevelElements.Add(iface.InterfacePartTarget, null);
					foreach (GraphicalInterfaceElement element in iface.InterfaceElements)
					{
						if (! subElements.ContainsKey(element.InterfaceElementPartTarget))
						{
							subElements.Add(element.InterfaceElementPartTarget, null);
						}
					}
				}
			}
			(Interfaces as InterfaceCollection).UnsynchronizeWithTechnicalEntity();
			
			// The handler is detached just before this test and reattached after it, so adding the
			// technical copies to the port type's lists does not create graphical interfaces of
			// its own; the pasted graphical copies represent them.
			if (PortPart.CheckGetTarget() && PortPartTarget != null)
			{
				// Fills both tables with the new technical entities.
				CopyTechnicalEntities(topLevelElements, subElements);
			}

			(Interfaces as InterfaceCollection).SynchronizeWithTechnicalEntity();

			// Second pass: repoints each pasted interface and, for locally typed ones, its
			// elements.
			foreach (Identifiable identifiable in paste)
			{
				if (identifiable is GraphicalInterface && (identifiable as GraphicalInterface).InterfacePart.CheckGetTarget())
				{
					GraphicalInterface iface = identifiable as GraphicalInterface;
					if (topLevelElements.ContainsKey(iface.InterfacePartTarget))
					{
						// Repoints the interface to its technical copy, then resynchronizes its
						// elements with the method that matches its subtype.
						iface.InterfacePart.Update(ObjectReference.CreateTemporaryReference(topLevelElements[iface.InterfacePartTarget] as InterfacePart));
						if (iface is GraphicalClientServerInterface)
						{
							((GraphicalInterface.InterfaceElementCollection)iface.InterfaceElements).SynchronizeWithTechnicalClientServerInterfaces();
						}
						else if (iface is GraphicalSenderReceiverInterface)
						{
							((GraphicalInterface.InterfaceElementCollection)iface.InterfaceElements).SynchronizeWithTechnicalSenderReceiverInterfaces();
						}
						else if (iface is GraphicalModeSwitchInterface)
						{
							((GraphicalInterface.InterfaceElementCollection)iface.InterfaceElements).SynchronizeWithTechnicalModeSwitchInterfaces();
						}
					}
					else
					{
						// A pasted interface whose technical part got no copy aborts with an
						// exception; interfaces handled earlier stay repointed.
						throw new EntitySychronizationException("Copy of assembly-port part not found");
                    }
						
					// Interfaces typed by a library reference keep their element references; only
					// locally typed ones get every element repointed to its copy.
					if (iface.InterfacePartTarget.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
					{
						foreach (GraphicalInterfaceElement element in iface.InterfaceElements)
						{
							if (subElements.ContainsKey(element.InterfaceElementPartTarget))
							{
								element.InterfaceElementPart.Update(ObjectReference.CreateTemporaryReference(subElements[element.InterfaceElementPartTarget] as InterfaceElementPart));
							}
                            else
                            {
								// A locally typed element without a copy aborts the paste with an
								// exception.
								throw new EntitySychronizationException("Copy of interface-element part not found");
                            }
						}
                    }
				}
			}
		}

		/// <summary>
		/// Copies the valid technical entities which are pasted.
		/// Valid in this context means, that the copied technical entities are correctly owned by the containing parent. 
		/// </summary>
		/// <param name="topLevelElements">Hashtable with the top-level elements of the paste-action.</param>
		/// <param name="subElements">Hashtable with the underlying elements of the paste-action.</param>
		internal void CopyTechnicalEntities (Hashtable topLevelElements, Hashtable subElements)
		{
			// One protocol for all copies, so every sub-element copied under any interface is
			// recorded in it; the loop at the end reads it to fill subElements.
			DeepCopyProtocol copyProtocol = new DeepCopyProtocol ();
            // Snapshot of the keys: the loop writes topLevelElements[iface], and changing a
            // Hashtable while enumerating its Keys collection throws InvalidOperationException.
            System.Collections.IList list = new System.Collections.ArrayList(topLevelElements.Keys);
			// Null unless the port part's type is an AssemblyPortType; then no renaming happens.
			AssemblyPortType asmPortType = this.PortPartTarget.EntityType as AssemblyPortType;
            foreach (object key in list)
            {
				if (key is InterfacePart)
				{
					InterfacePart iface = (InterfacePart) key;
					InterfacePart copy = iface.DeepCopy (copyProtocol) as InterfacePart;
					// Resolves references the deep copy left open, before the copy is renamed or
					// added.
					copyProtocol.UpdateUnresolvedObjectReferences ();

					// Pasting onto the port type that owns the original gives the copy a default
					// copy name derived from the original's, so the type does not end up with two
					// interfaces of the same name.
					if (asmPortType != null && asmPortType == iface.Owner)
					{
						copy.Name = EntityFoundation.Core.Namespace.CreateNewDefaultNameCopyCIdentifier(asmPortType, iface.Name);
					}

					topLevelElements[iface] = copy;

					// Adds the copy to the list matching its kind and mode; a copy matching none
					// is recorded in the table but added to no list.
					if (copy is ClientServerInterfacePart &&
						copy.InterfaceMode == InterfaceClass.Required)
					{
						// Because the caller detached the handler, this Add does not create a
						// graphical interface.
						PortPartTarget.PortEntityType.Clients.Add(
							(copy as ClientServerInterfacePart));
					}
					else
						if (copy is ClientServerInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Provided)
					{
						PortPartTarget.PortEntityType.Server.Add(
							(copy as ClientServerInterfacePart));
					}
					else
						if (copy is SenderReceiverInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Provided)
					{
						PortPartTarget.PortEntityType.Sender.Add(
							(copy as SenderReceiverInterfacePart));
					}
					else
						if (copy is SenderReceiverInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Required)
					{
						PortPartTarget.PortEntityType.Receiver.Add(
							(copy as SenderReceiverInterfacePart));
					}
					else
						if (copy is ModeSwitchInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Provided)
					{
						PortPartTarget.PortEntityType.ModeSender.Add(
							(copy as ModeSwitchInterfacePart));
					}
					else
						if (copy is ModeSwitchInterfacePart &&
							copy.InterfaceMode == InterfaceClass.Required)
					{
						PortPartTarget.PortEntityType.ModeReceiver.Add(
							(copy as ModeSwitchInterfacePart));
					}
				}
            }
            // Each original sub-element found in the protocol is mapped to its copy; elements that
            // were not copied keep a null value.
            foreach (object key in copyProtocol.Keys)
            {
                if (subElements.ContainsKey(key))
                {
                    subElements[key] = copyProtocol[key];
                }
            }
		}

        /// <summary>
        /// /// internal method - not to call    ///
        /// Checks the setter for the color of a GraphicalPort.
        /// </summary>
        /// <param name="value">Value to check.</param>
        /// <param name="errorHandling">Kind of error handling.</param>
        /// <param name="messages">MessageContainer.</param>
        internal bool InternalCheckSetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { return (value.A == 255); }

	    /// <summary>
	    /// Checks if the interfaces of this port instance contain mode-declaration-groups which are declared locally.
	    /// </summary>
	    /// <returns>True, if the interfaces of this port instance contain mode-declaration-groups which are declared locally.</returns>
	    internal bool ContainsLocalModeDeclarationGroups()
	    {
		    // True at the first mode-switch interface that has a mode declaration group whose
		    // access is anything other than DisabledLibraryReference; interfaces whose part does
		    // not resolve are skipped, and no match gives false.
		    foreach (GraphicalInterface iface in Interfaces)
		    {
			    if (iface is GraphicalModeSwitchInterface && iface.InterfacePart.CheckGetTarget())
			    {
				    ModeSwitchInterfacePart part = iface.InterfacePartTarget as ModeSwitchInterfacePart;
				    // The cast gives null for a part of another kind, which is then skipped.
				    if (part != null)
					    foreach (ModeDeclarationGroupPart mdgPart in part.ModeDeclarationGroupInterfaceElements)
					    {
						    // is accessible mode-declaration-group local?
						    if (mdgPart.EntityTypeAccess != EntityTypeAccessKind.DisabledLibraryReference)
						    {
							    return true;
						    }
					    }
			    }
		    }
		    return false;
	    }
        #endregion

        /// <summary>
        /// Collection of the graphical interfaces of a graphical port,
        /// synchronized with the interfaces of the technical port.
        /// </summary>
        [Serializable]
        public class InterfaceCollection : EntityList<GraphicalInterface>, IReadOnlyInterfaceCollection
        {
            private const string GraphicalPortPropertyName = "GraphicalPortGui";

            /// <summary>
            /// Owning port; every technical list used in this class is reached through its
            /// PortPartTarget.
            /// </summary>
            private GraphicalPort graphicalPort;

            /// <summary>
            /// Cached delegate, created on first use by InterfaceListChangedEventHandler; the same
            /// instance is attached to and detached from all six technical lists.
            /// </summary>
            private ListChangedEventHandler interfaceListChangedEventHandler;

            /// <summary>
            /// Created by the port's Initialize with the port itself as owner.
            /// </summary>
            internal InterfaceCollection(GraphicalPort graphicalPort)
            {
                this.graphicalPort = graphicalPort;
                InitializeByConstructor();
            }

            /// <summary>
            /// Constructs a deep or shallow copy of another InterfaceCollection.
            /// </summary>
            protected InterfaceCollection(InterfaceCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                // The owning port is copied along with the collection: deep copies go through the
                // protocol, shallow copies through ShallowCopy, and a missing owner stays null.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.graphicalPort != null)
                        {
                            // A port that is already in the protocol is not copied again, since
                            // the protocol returns the existing copy.
                            this.graphicalPort = source.graphicalPort.DeepCopy(copyProtocol) as GraphicalPort;
                        }
                        else
                        {
                            this.graphicalPort = null;
                        }
                        InitializeForDeepCopy(source, copyProtocol);
                        break;
                    case CopyKind.ShallowCopy:
                        if (source.graphicalPort != null)
                        {
                            this.graphicalPort = source.graphicalPort.ShallowCopy() as GraphicalPort;
                        }
                        else
                        {
                            this.graphicalPort = null;
                        }
                        InitializeForShallowCopy(source);
                        break;
                    default:
                        throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
                }
            }

            /// <summary>
            /// Gets the owning graphical port.
            /// </summary>
            public GraphicalPort GraphicalPort
            {
                get
                {
                    GraphicalPort value;
                    TryGetGraphicalPort(out value, ErrorHandlingEnum.ExceptionSilent);
                    return value;
                }
            }

            internal void InitialSynchronizeWithTechnicalEntities()
            {
                // Works on a snapshot, because DeleteGraphicalInterface removes entries from this
                // collection during the loop.
                List<GraphicalInterface> graphicalInterfaces = new List<GraphicalInterface>(EList);
                foreach (GraphicalInterface graphicalInterface in graphicalInterfaces)
                {
                    graphicalInterface.InitialSynchronizeWithTechnicalEntities();
                    // After synchronizing, an interface whose contained entity is unavailable is
                    // deleted from the port.
                    if (!graphicalInterface.CheckGetContainedEntity(ErrorHandlingEnum.ExceptionErrorHandler))
                    {
                        DeleteGraphicalInterface(graphicalInterface);
                    }
                }
            }

            private void InternalInitialize()
            {
            }

            internal void SynchronizeWithTechnicalEntity()
            {
                // Attaches the handler to each of the six technical lists whose getter check
                // passes; skipped lists stay unattached. Each call adds the handler once more, so
                // every call is balanced by UnsynchronizeWithTechnicalEntity.
                if (graphicalPort.PortPartTarget.CheckGetClients())
                {
                    graphicalPort.PortPartTarget.Clients.ListChanged += InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetServer())
                {
                    graphicalPort.PortPartTarget.Server.ListChanged += InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetSender())
                {
                    graphicalPort.PortPartTarget.Sender.ListChanged += InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetReceiver())
                {
                    graphicalPort.PortPartTarget.Receiver.ListChanged += InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetModeSender())
                {
                    graphicalPort.PortPartTarget.ModeSender.ListChanged += InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetModeReceiver())
                {
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged += InterfaceListChangedEventHandler;
                }
            }

            internal void UnsynchronizeWithTechnicalEntity()
            {
                if (graphicalPort.PortPartTarget.CheckGetClients())
                {
                    graphicalPort.PortPartTarget.Clients.ListChanged -= InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetServer())
                {
                    graphicalPort.PortPartTarget.Server.ListChanged -= InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetSender())
                {
                    graphicalPort.PortPartTarget.Sender.ListChanged -= InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetReceiver())
                {
                    graphicalPort.PortPartTarget.Receiver.ListChanged -= InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetModeSender())
                {
                    graphicalPort.PortPartTarget.ModeSender.ListChanged -= InterfaceListChangedEventHandler;
                }
                if (graphicalPort.PortPartTarget.CheckGetModeReceiver())
                {
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged -= InterfaceListChangedEventHandler;
                }
            }

            internal void CreateNewGraphicalInterfacesForTechnicalPort()
            {
                // Nothing is created for a port that is not placed in a diagram.
                if (this.GraphicalPort.Diagram != null)
                {
                    if (graphicalPort.PortPartTarget.CheckGetClients())
                    {
                        foreach (ClientServerInterfacePart iface in this.GraphicalPort.PortPartTarget.Clients)
                        {
                            // ShowsInterface keeps a technical interface from getting a second
                            // graphical interface; it also deletes graphical interfaces whose part
                            // reference is empty.
                            if (!ShowsInterface(iface))
                            {
                                AddClientInterface(iface);
                            }
                        }
                    }
                    if (graphicalPort.PortPartTarget.CheckGetServer())
                    {
                        foreach (ClientServerInterfacePart iface in this.GraphicalPort.PortPartTarget.Server)
                        {
                            if (!ShowsInterface(iface))
                            {
                                AddServerInterface(iface);
                            }
                        }
                    }
                    if (graphicalPort.PortPartTarget.CheckGetSender())
                    {
                        foreach (SenderReceiverInterfacePart iface in this.GraphicalPort.PortPartTarget.Sender)
                        {
                            if (!ShowsInterface(iface))
                            {
                                AddSenderInterface(iface);
                            }
                        }
                    }
                    if (graphicalPort.PortPartTarget.CheckGetReceiver())
                    {
                        foreach (SenderReceiverInterfacePart iface in this.GraphicalPort.PortPartTarget.Receiver)
                        {
                            if (!ShowsInterface(iface))
                            {
                                AddReceiverInterface(iface);
                            }
                        }
                    }
                    if (graphicalPort.PortPartTarget.CheckGetModeSender())
                    {
                        foreach (ModeSwitchInterfacePart iface in this.GraphicalPort.PortPartTarget.ModeSender)
                        {
                            if (!ShowsInterface(iface))
                            {
                                AddModeSenderInterface(iface);
                            }
                        }
                    }
                    if (graphicalPort.PortPartTarget.CheckGetModeReceiver())
                    {
                        foreach (ModeSwitchInterfacePart iface in this.GraphicalPort.PortPartTarget.ModeReceiver)
                        {
                            if (!ShowsInterface(iface))
                            {
                                AddModeReceiverInterface(iface);
                            }
                        }
                    }
                }
            }

            #region Client interfaces

            /// <summary>
            /// Adds a new client interface.
            /// </summary>
            public GraphicalClientServerInterface AddNewClientInterface()
            {
                // Checks silently, then delegates with PointF.Empty, which runs the checks again
                // and lets AddClientServerInterface pick the position.
                if (CheckAddNewClientInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddNewClientInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new client interface can be added.
            /// </summary>
            public bool CheckAddNewClientInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                // Unlike the two && steps above, this test and the later ones accumulate; the
                // list-level tests run only if everything before them passed.
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    // The technical Clients list has the final say on whether a new client can be
                    // added.
                    allIsWell &= this.GraphicalPort.PortPartTarget.Clients.CheckAddNewClient(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new client interface at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddNewClientInterface(PointF position)
            {
                if (CheckAddNewClientInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    // The handler is detached while the technical client is created, so the list
                    // event does not add a graphical interface of its own; the one for the
                    // requested position is created right after.
                    graphicalPort.PortPartTarget.Clients.ListChanged -= InterfaceListChangedEventHandler;
                    ClientServerInterfacePart iface = this.GraphicalPort.PortPartTarget.Clients.AddNewClient();
                    graphicalPort.PortPartTarget.Clients.ListChanged += InterfaceListChangedEventHandler;
                    return AddClientServerInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new client interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewClientInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                // PointF.Empty, that is (0, 0), means no position and skips the test; otherwise
                // any negative coordinate fails. Example: (-5, 10) fails, while (0, 0) passes and
                // on an assembly port is later replaced by a computed position.
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Clients.CheckAddNewClient(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new client interface of the given type.
            /// </summary>
            public GraphicalClientServerInterface AddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType)
            {
                if (CheckAddNewClientInterface(clientServerInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddNewClientInterface(clientServerInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new client interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null type fails the assertion before any other check.
                DoAssert.IfArgumentNull(clientServerInterfaceType, "clientServerInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    // CheckAddInstance asks whether an instance of this interface type may be
                    // added to Clients.
                    allIsWell &= this.GraphicalPort.PortPartTarget.Clients.CheckAddInstance(clientServerInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new client interface of the given type at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position)
            {
                if (CheckAddNewClientInterface(clientServerInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.Clients.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a client instance of the given type with the handler detached, as in
                    // AddNewClientInterface(PointF).
                    ClientServerInterfacePart iface = this.GraphicalPort.PortPartTarget.Clients.AddInstance(clientServerInterfaceType);
                    graphicalPort.PortPartTarget.Clients.ListChanged += InterfaceListChangedEventHandler;
                    return AddClientServerInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new client interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(clientServerInterfaceType, "clientServerInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Clients.CheckAddInstance(clientServerInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing client interface.
            /// </summary>
            public GraphicalClientServerInterface AddClientInterface(ClientServerInterfacePart clientInterface)
            {
                // Shows an existing technical interface; no technical entity is created, so the
                // handler stays attached.
                if (CheckAddClientInterface(clientInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddClientServerInterface(clientInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing client interface can be added.
            /// </summary>
            public bool CheckAddClientInterface(ClientServerInterfacePart clientInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(clientInterface, "clientInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                // A technical interface may be shown only once per port.
                if (ShowsInterface(clientInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing client interface at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddClientInterface(ClientServerInterfacePart clientInterface, PointF position)
            {
                if (CheckAddClientInterface(clientInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddClientServerInterface(clientInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing client interface can be added at the given position.
            /// </summary>
            public bool CheckAddClientInterface(ClientServerInterfacePart clientInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(clientInterface, "clientInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (ShowsInterface(clientInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            #region Server interfaces

            /// <summary>
            /// Adds a new server interface.
            /// </summary>
            public GraphicalClientServerInterface AddNewServerInterface()
            {
                if (CheckAddNewServerInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    // Same two-step pattern as for clients: silent check, then the position
                    // overload with PointF.Empty.
                    return AddNewServerInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new server interface can be added.
            /// </summary>
            public bool CheckAddNewServerInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    // The Server list's CheckAddNewServer is the last gate for a new provided
                    // client-server interface.
                    allIsWell &= this.GraphicalPort.PortPartTarget.Server.CheckAddNewServer(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new server interface at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddNewServerInterface(PointF position)
            {
                if (CheckAddNewServerInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Only the Server list is detached while AddNewServer runs; events from the
                    // other five lists still reach this collection.
                    graphicalPort.PortPartTarget.Server.ListChanged -= InterfaceListChangedEventHandler;
                    ClientServerInterfacePart iface = this.GraphicalPort.PortPartTarget.Server.AddNewServer();
                    graphicalPort.PortPartTarget.Server.ListChanged += InterfaceListChangedEventHandler;
                    return AddClientServerInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new server interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewServerInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Server.CheckAddNewServer(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new server interface of the given type.
            /// </summary>
            public GraphicalClientServerInterface AddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType)
            {
                if (CheckAddNewServerInterface(clientServerInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Delegates with PointF.Empty after the silent check; the overload checks
                    // again.
                    return AddNewServerInterface(clientServerInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new server interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(clientServerInterfaceType, "clientServerInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Server.CheckAddInstance(clientServerInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new server interface of the given type at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position)
            {
                if (CheckAddNewServerInterface(clientServerInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.Server.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a server instance of the given type with the handler detached from
                    // Server, then builds its graphical interface.
                    ClientServerInterfacePart iface = this.GraphicalPort.PortPartTarget.Server.AddInstance(clientServerInterfaceType);
                    graphicalPort.PortPartTarget.Server.ListChanged += InterfaceListChangedEventHandler;
                    return AddClientServerInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new server interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(clientServerInterfaceType, "clientServerInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetClients(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Server.CheckAddInstance(clientServerInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing server interface.
            /// </summary>
            public GraphicalClientServerInterface AddServerInterface(ClientServerInterfacePart serverInterface)
            {
                // Shows an existing server interface at the default position; nothing technical is
                // created.
                if (CheckAddServerInterface(serverInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddClientServerInterface(serverInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing server interface can be added.
            /// </summary>
            public bool CheckAddServerInterface(ClientServerInterfacePart serverInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(serverInterface, "serverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (ShowsInterface(serverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing server interface at the given position.
            /// </summary>
            public GraphicalClientServerInterface AddServerInterface(ClientServerInterfacePart serverInterface, PointF position)
            {
                if (CheckAddServerInterface(serverInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    // The same graphical interface kind as for clients is built; client and server
                    // differ only on the technical side.
                    return AddClientServerInterface(serverInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing server interface can be added at the given position.
            /// </summary>
            public bool CheckAddServerInterface(ClientServerInterfacePart serverInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(serverInterface, "serverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (ShowsInterface(serverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            #region Sender interfaces

            /// <summary>
            /// Adds a new sender interface.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewSenderInterface()
            {
                if (CheckAddNewSenderInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the position overload with PointF.Empty.
                    return AddNewSenderInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new sender interface can be added.
            /// </summary>
            public bool CheckAddNewSenderInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    // The Sender list must be accessible before its own add check is asked.
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Sender.CheckAddNewSender(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new sender interface at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewSenderInterface(PointF position)
            {
                if (CheckAddNewSenderInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    // The handler is detached only from Sender while the technical sender is
                    // created, so its list event adds no graphical interface.
                    graphicalPort.PortPartTarget.Sender.ListChanged -= InterfaceListChangedEventHandler;
                    SenderReceiverInterfacePart iface = this.GraphicalPort.PortPartTarget.Sender.AddNewSender();
                    graphicalPort.PortPartTarget.Sender.ListChanged += InterfaceListChangedEventHandler;
                    return AddSenderReceiverInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new sender interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewSenderInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Sender.CheckAddNewSender(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new sender interface of the given type.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType)
            {
                if (CheckAddNewSenderInterface(senderReceiverInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the typed overload with PointF.Empty.
                    return AddNewSenderInterface(senderReceiverInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new sender interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderReceiverInterfaceType, "senderReceiverInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Sender.CheckAddInstance(senderReceiverInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new sender interface of the given type at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position)
            {
                if (CheckAddNewSenderInterface(senderReceiverInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.Sender.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a sender instance of the given type with the handler detached from
                    // Sender.
                    SenderReceiverInterfacePart iface = this.GraphicalPort.PortPartTarget.Sender.AddInstance(senderReceiverInterfaceType);
                    graphicalPort.PortPartTarget.Sender.ListChanged += InterfaceListChangedEventHandler;
                    return AddSenderReceiverInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new sender interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderReceiverInterfaceType, "senderReceiverInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Sender.CheckAddInstance(senderReceiverInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing sender interface.
            /// </summary>
            public GraphicalSenderReceiverInterface AddSenderInterface(SenderReceiverInterfacePart senderInterface)
            {
                if (CheckAddSenderInterface(senderInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Shows an existing sender interface; the handler stays attached because no
                    // technical change happens.
                    return AddSenderReceiverInterface(senderInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing sender interface can be added.
            /// </summary>
            public bool CheckAddSenderInterface(SenderReceiverInterfacePart senderInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderInterface, "senderInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (ShowsInterface(senderInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing sender interface at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddSenderInterface(SenderReceiverInterfacePart senderInterface, PointF position)
            {
                if (CheckAddSenderInterface(senderInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddSenderReceiverInterface(senderInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing sender interface can be added at the given position.
            /// </summary>
            public bool CheckAddSenderInterface(SenderReceiverInterfacePart senderInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderInterface, "senderInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                // A technical sender interface already shown on this port cannot be shown again.
                if (ShowsInterface(senderInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            #region Receiver interfaces

            /// <summary>
            /// Adds a new receiver interface.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewReceiverInterface()
            {
                if (CheckAddNewReceiverInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the position overload with PointF.Empty.
                    return AddNewReceiverInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new receiver interface can be added.
            /// </summary>
            public bool CheckAddNewReceiverInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    // The Receiver list must be accessible before its own add check is asked.
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Receiver.CheckAddNewReceiver(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new receiver interface at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewReceiverInterface(PointF position)
            {
                if (CheckAddNewReceiverInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.Receiver.ListChanged -= InterfaceListChangedEventHandler;
                    // The handler is detached only from Receiver while the technical receiver is
                    // created.
                    SenderReceiverInterfacePart iface = this.GraphicalPort.PortPartTarget.Receiver.AddNewReceiver();
                    graphicalPort.PortPartTarget.Receiver.ListChanged += InterfaceListChangedEventHandler;
                    return AddSenderReceiverInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new receiver interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewReceiverInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Receiver.CheckAddNewReceiver(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new receiver interface of the given type.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType)
            {
                if (CheckAddNewReceiverInterface(senderReceiverInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the typed overload with PointF.Empty.
                    return AddNewReceiverInterface(senderReceiverInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new receiver interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderReceiverInterfaceType, "senderReceiverInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Receiver.CheckAddInstance(senderReceiverInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new receiver interface of the given type at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position)
            {
                if (CheckAddNewReceiverInterface(senderReceiverInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.Receiver.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a receiver instance of the given type with the handler detached from
                    // Receiver.
                    SenderReceiverInterfacePart iface = this.GraphicalPort.PortPartTarget.Receiver.AddInstance(senderReceiverInterfaceType);
                    graphicalPort.PortPartTarget.Receiver.ListChanged += InterfaceListChangedEventHandler;
                    return AddSenderReceiverInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new receiver interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(senderReceiverInterfaceType, "senderReceiverInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.Receiver.CheckAddInstance(senderReceiverInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing receiver interface.
            /// </summary>
            public GraphicalSenderReceiverInterface AddReceiverInterface(SenderReceiverInterfacePart receiverInterface)
            {
                if (CheckAddReceiverInterface(receiverInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Shows an existing receiver interface at the default position.
                    return AddSenderReceiverInterface(receiverInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing receiver interface can be added.
            /// </summary>
            public bool CheckAddReceiverInterface(SenderReceiverInterfacePart receiverInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(receiverInterface, "receiverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (ShowsInterface(receiverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing receiver interface at the given position.
            /// </summary>
            public GraphicalSenderReceiverInterface AddReceiverInterface(SenderReceiverInterfacePart receiverInterface, PointF position)
            {
                if (CheckAddReceiverInterface(receiverInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddSenderReceiverInterface(receiverInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing receiver interface can be added at the given position.
            /// </summary>
            public bool CheckAddReceiverInterface(SenderReceiverInterfacePart receiverInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(receiverInterface, "receiverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                // A technical receiver interface already shown on this port cannot be shown again.
                if (ShowsInterface(receiverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            #region Mode sender interfaces

            /// <summary>
            /// Adds a new mode sender interface.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeSenderInterface()
            {
                if (CheckAddNewModeSenderInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the position overload with PointF.Empty.
                    return AddNewModeSenderInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode sender interface can be added.
            /// </summary>
            public bool CheckAddNewModeSenderInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    // The ModeSender list must be accessible before its own add check is asked.
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeSender.CheckAddNewModeSender(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode sender interface at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeSenderInterface(PointF position)
            {
                if (CheckAddNewModeSenderInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.ModeSender.ListChanged -= InterfaceListChangedEventHandler;
                    // The handler is detached only from ModeSender while the technical mode sender
                    // is created.
                    ModeSwitchInterfacePart iface = this.GraphicalPort.PortPartTarget.ModeSender.AddNewModeSender();
                    graphicalPort.PortPartTarget.ModeSender.ListChanged += InterfaceListChangedEventHandler;
                    return AddModeSwitchInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode sender interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewModeSenderInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeSender.CheckAddNewModeSender(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode sender interface of the given type.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType)
            {
                if (CheckAddNewModeSenderInterface(modeSwitchInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the typed overload with PointF.Empty.
                    return AddNewModeSenderInterface(modeSwitchInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode sender interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSwitchInterfaceType, "modeSwitchInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeSender.CheckAddInstance(modeSwitchInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode sender interface of the given type at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position)
            {
                if (CheckAddNewModeSenderInterface(modeSwitchInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.ModeSender.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a mode sender instance of the given type with the handler detached
                    // from ModeSender.
                    ModeSwitchInterfacePart iface = this.GraphicalPort.PortPartTarget.ModeSender.AddInstance(modeSwitchInterfaceType);
                    graphicalPort.PortPartTarget.ModeSender.ListChanged += InterfaceListChangedEventHandler;
                    return AddModeSwitchInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode sender interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSwitchInterfaceType, "modeSwitchInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeSender(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeSender.CheckAddInstance(modeSwitchInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing mode sender interface.
            /// </summary>
            public GraphicalModeSwitchInterface AddModeSenderInterface(ModeSwitchInterfacePart modeSwitchInterface)
            {
                if (CheckAddModeSenderInterface(modeSwitchInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Shows an existing mode-switch interface as a mode sender; the same graphical
                    // kind serves both directions.
                    return AddModeSwitchInterface(modeSwitchInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing mode sender interface can be added.
            /// </summary>
            public bool CheckAddModeSenderInterface(ModeSwitchInterfacePart modeSenderInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSenderInterface, "modeSenderInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (ShowsInterface(modeSenderInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing mode sender interface at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddModeSenderInterface(ModeSwitchInterfacePart modeSwitchInterface, PointF position)
            {
                if (CheckAddModeSenderInterface(modeSwitchInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddModeSwitchInterface(modeSwitchInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing mode sender interface can be added at the given position.
            /// </summary>
            public bool CheckAddModeSenderInterface(ModeSwitchInterfacePart modeSenderInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSenderInterface, "modeSenderInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                // A technical mode-switch interface already shown on this port cannot be shown
                // again.
                if (ShowsInterface(modeSenderInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            #region Mode receiver interfaces

            /// <summary>
            /// Adds a new mode receiver interface.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeReceiverInterface()
            {
                if (CheckAddNewModeReceiverInterface(ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the position overload with PointF.Empty.
                    return AddNewModeReceiverInterface(PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode receiver interface can be added.
            /// </summary>
            public bool CheckAddNewModeReceiverInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    // The ModeReceiver list must be accessible before its own add check is asked.
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeReceiver.CheckAddNewModeReceiver(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode receiver interface at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeReceiverInterface(PointF position)
            {
                if (CheckAddNewModeReceiverInterface(position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged -= InterfaceListChangedEventHandler;
                    // The handler is detached only from ModeReceiver while the technical mode
                    // receiver is created.
                    ModeSwitchInterfacePart iface = this.GraphicalPort.PortPartTarget.ModeReceiver.AddNewModeReceiver();
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged += InterfaceListChangedEventHandler;
                    return AddModeSwitchInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode receiver interface can be added at the given position.
            /// </summary>
            public bool CheckAddNewModeReceiverInterface(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeReceiver.CheckAddNewModeReceiver(messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode receiver interface of the given type.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType)
            {
                if (CheckAddNewModeReceiverInterface(modeSwitchInterfaceType, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Silent check, then the typed overload with PointF.Empty.
                    return AddNewModeReceiverInterface(modeSwitchInterfaceType, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode receiver interface of the given type can be added.
            /// </summary>
            public bool CheckAddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSwitchInterfaceType, "modeSwitchInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeReceiver.CheckAddInstance(modeSwitchInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a new mode receiver interface of the given type at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position)
            {
                if (CheckAddNewModeReceiverInterface(modeSwitchInterfaceType, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged -= InterfaceListChangedEventHandler;
                    // Creates a mode receiver instance of the given type with the handler detached
                    // from ModeReceiver.
                    ModeSwitchInterfacePart iface = this.GraphicalPort.PortPartTarget.ModeReceiver.AddInstance(modeSwitchInterfaceType);
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged += InterfaceListChangedEventHandler;
                    return AddModeSwitchInterface(iface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a new mode receiver interface of the given type can be added at the given position.
            /// </summary>
            public bool CheckAddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeSwitchInterfaceType, "modeSwitchInterfaceType");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.CheckGetModeReceiver(messages);
                }
                if (allIsWell)
                {
                    allIsWell &= this.GraphicalPort.PortPartTarget.ModeReceiver.CheckAddInstance(modeSwitchInterfaceType, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing mode receiver interface.
            /// </summary>
            public GraphicalModeSwitchInterface AddModeReceiverInterface(ModeSwitchInterfacePart modeSwitchInterface)
            {
                if (CheckAddModeReceiverInterface(modeSwitchInterface, ErrorHandlingEnum.ExceptionSilent))
                {
                    // Shows an existing mode-switch interface as a mode receiver at the default
                    // position.
                    return AddModeSwitchInterface(modeSwitchInterface, PointF.Empty);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing mode receiver interface can be added.
            /// </summary>
            public bool CheckAddModeReceiverInterface(ModeSwitchInterfacePart modeReceiverInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeReceiverInterface, "modeReceiverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (ShowsInterface(modeReceiverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            /// <summary>
            /// Adds a graphical interface for an existing mode receiver interface at the given position.
            /// </summary>
            public GraphicalModeSwitchInterface AddModeReceiverInterface(ModeSwitchInterfacePart modeSwitchInterface, PointF position)
            {
                if (CheckAddModeReceiverInterface(modeSwitchInterface, position, ErrorHandlingEnum.ExceptionSilent))
                {
                    return AddModeSwitchInterface(modeSwitchInterface, position);
                }
                return null;
            }

            /// <summary>
            /// Checks if a graphical interface for an existing mode receiver interface can be added at the given position.
            /// </summary>
            public bool CheckAddModeReceiverInterface(ModeSwitchInterfacePart modeReceiverInterface, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(modeReceiverInterface, "modeReceiverInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                if (position != PointF.Empty && (position.X < 0f || position.Y < 0f))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                }
                // A technical mode-switch interface already shown on this port cannot be shown
                // again.
                if (ShowsInterface(modeReceiverInterface))
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.InterfaceAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }
                return allIsWell;
            }

            #endregion

            /// <summary>
            /// Adds a copy of the given graphical interface to the port.
            /// </summary>
            /// <param name="graphicalInterface">The graphical interface to copy.</param>
            /// <param name="offset">Offset of the copy.</param>
            /// <param name="makePersistent">True, if the copy becomes persistent.</param>
            /// <returns>The added copy or null.</returns>
            public GraphicalInterface AddInterfaceCopy(GraphicalInterface graphicalInterface, PointF offset, bool makePersistent)
            {
                // Returns null and adds nothing for an interface of any other subtype.
                GraphicalInterface copy = null;
                if (graphicalInterface is GraphicalClientServerInterface)
                {
                    // The copy is shifted from the original's position by offset, and its elements
                    // are detached from their technical interfaces straight away.
                    copy = new GraphicalClientServerInterface(graphicalInterface as GraphicalClientServerInterface, offset, makePersistent);
                    ((GraphicalInterface.InterfaceElementCollection)copy.InterfaceElements).UnsynchronizeWithTechnicalClientServerInterfaces();
                }
                else if (graphicalInterface is GraphicalSenderReceiverInterface)
                {
                    copy = new GraphicalSenderReceiverInterface(graphicalInterface as GraphicalSenderReceiverInterface, offset, makePersistent);
                    ((GraphicalInterface.InterfaceElementCollection)copy.InterfaceElements).UnsynchronizeWithTechnicalSenderReceiverInterfaces();
                }
                else if (graphicalInterface is GraphicalModeSwitchInterface)
                {
                    copy = new GraphicalModeSwitchInterface(graphicalInterface as GraphicalModeSwitchInterface, offset, makePersistent);
                    ((GraphicalInterface.InterfaceElementCollection)copy.InterfaceElements).UnsynchronizeWithTechnicalModeSwitchInterfaces();
                }
                if (copy != null)
                {
                    // The copy is added to this collection before its Port and children are set.
                    Add(copy);
                    // Size is announced only when the count reaches 2, not on later additions.
                    if (Count == 2)
                    {
                        this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                    }
                    copy.Port = this.GraphicalPort;
                    // Children are copied last, from the original interface into the attached
                    // copy.
                    GraphicalInterface.CopyChildren(graphicalInterface, copy, makePersistent);
                }
                return copy;
            }

            /// <summary>
            /// Builds, synchronizes and adds a graphical client-server interface for a technical
            /// part; callers have already run their checks.
            /// </summary>
            internal GraphicalClientServerInterface AddClientServerInterface(InterfacePart iface, PointF position)
            {
                // An empty position on an assembly port whose component has a software component
                // type is replaced by a computed initial position; otherwise the position, Empty
                // included, is passed on unchanged.
                if (position == PointF.Empty)
                {
                    GraphicalAssemblyPort assemblyPort = this.GraphicalPort as GraphicalAssemblyPort;
                    if (assemblyPort != null && assemblyPort.Component.SoftwareComponentType != null)
                    {
                        position = assemblyPort.CalculateInitialInterfacePosition();
                    }
                }
                GraphicalClientServerInterface graphicalInterface = new GraphicalClientServerInterface(iface, position, this.GraphicalPort);
                // Synchronized with its technical entities before it joins this collection.
                graphicalInterface.InitialSynchronizeWithTechnicalEntities();
                Add(graphicalInterface);
                if (Count == 2)
                {
                    this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                }
                // The diagram updates the boundary around the new interface; for an interface
                // outside any diagram this step is skipped.
                if (graphicalInterface.Diagram != null)
                {
                    graphicalInterface.Diagram.UpdateParentBoundary(graphicalInterface);
                }
                return graphicalInterface;
            }

            internal GraphicalSenderReceiverInterface AddSenderReceiverInterface(InterfacePart iface, PointF position)
            {
                if (position == PointF.Empty)
                {
                    GraphicalAssemblyPort assemblyPort = this.GraphicalPort as GraphicalAssemblyPort;
                    if (assemblyPort != null && assemblyPort.Component.SoftwareComponentType != null)
                    {
                        position = assemblyPort.CalculateInitialInterfacePosition();
                    }
                }
                GraphicalSenderReceiverInterface graphicalInterface = new GraphicalSenderReceiverInterface(iface, position, this.GraphicalPort);
                graphicalInterface.InitialSynchronizeWithTechnicalEntities();
                Add(graphicalInterface);
                if (graphicalInterface.Diagram != null)
                {
                    graphicalInterface.Diagram.UpdateParentBoundary(graphicalInterface);
                }
                if (Count == 2)
                {
                    this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                }
                return graphicalInterface;
            }

            internal GraphicalModeSwitchInterface AddModeSwitchInterface(InterfacePart iface, PointF position)
            {
                if (position == PointF.Empty)
                {
                    GraphicalAssemblyPort assemblyPort = this.GraphicalPort as GraphicalAssemblyPort;
                    if (assemblyPort != null && assemblyPort.Component.SoftwareComponentType != null)
                    {
                        position = assemblyPort.CalculateInitialInterfacePosition();
                    }
                }
                GraphicalModeSwitchInterface graphicalInterface = new GraphicalModeSwitchInterface(iface, position, this.GraphicalPort);
                graphicalInterface.InitialSynchronizeWithTechnicalEntities();
                Add(graphicalInterface);
                if (graphicalInterface.Diagram != null)
                {
                    graphicalInterface.Diagram.UpdateParentBoundary(graphicalInterface);
                }
                if (Count == 2)
                {
                    this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                }
                return graphicalInterface;
            }

            /// <summary>
            /// Reacts to technical additions: builds the graphical interface matching the part's
            /// kind and makes it visible; a null part or one of another kind adds nothing.
            /// </summary>
            private void AddInterface(InterfacePart iface)
            {
                GraphicalInterface graphicalInterface = null;
                if (iface is ClientServerInterfacePart)
                {
                    graphicalInterface = AddClientServerInterface(iface, PointF.Empty);
                    graphicalInterface.Visible = true;
                }
                else if (iface is SenderReceiverInterfacePart)
                {
                    graphicalInterface = AddSenderReceiverInterface(iface, PointF.Empty);
                    graphicalInterface.Visible = true;
                }
                else if (iface is ModeSwitchInterfacePart)
                {
                    graphicalInterface = AddModeSwitchInterface(iface, PointF.Empty);
                    graphicalInterface.Visible = true;
                }
                if (Count == 2)
                {
                    this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                }
            }

            /// <summary>
            /// Entries that are not InterfacePart become null through the as cast and are ignored
            /// by AddInterface.
            /// </summary>
            private void AddInterfaces(IEnumerable entityList)
            {
                if (entityList != null)
                {
                    foreach (object entity in entityList)
                    {
                        AddInterface(entity as InterfacePart);
                    }
                }
            }

            /// <summary>
            /// Deletes the graphical interface together with its technical interface.
            /// </summary>
            /// <param name="graphicalInterface">The graphical interface to delete.</param>
            /// <returns>True, if the interface was deleted.</returns>
            public bool DeleteInterface(GraphicalInterface graphicalInterface)
            {
                // Returns false with nothing changed unless the port part and the interface's own
                // part both resolve.
                bool deleted = false;
                if (this.GraphicalPort.PortPart != null && graphicalPort.PortPart.CheckGetTarget() && graphicalInterface != null && graphicalInterface.InterfacePart.CheckGetTarget())
                {
                    // All six lists are detached while the technical interface is removed, so the
                    // removal event does not also delete the graphical interface; this method
                    // removes it itself below.
                    graphicalPort.PortPartTarget.Clients.ListChanged -= InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Server.ListChanged -= InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Sender.ListChanged -= InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Receiver.ListChanged -= InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.ModeSender.ListChanged -= InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged -= InterfaceListChangedEventHandler;
                    // Which technical list holds the interface is left to RemoveInterface.
                    deleted = this.GraphicalPort.PortPartTarget.RemoveInterface(graphicalInterface.InterfacePartTarget);
                    graphicalPort.PortPartTarget.Clients.ListChanged += InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Server.ListChanged += InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Sender.ListChanged += InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.Receiver.ListChanged += InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.ModeSender.ListChanged += InterfaceListChangedEventHandler;
                    graphicalPort.PortPartTarget.ModeReceiver.ListChanged += InterfaceListChangedEventHandler;
                    // The graphical side is removed only after a successful technical removal:
                    // text notices first, then the entry.
                    if (deleted)
                    {
                        deleted &= graphicalInterface.RemoveTextNotices();
                        deleted &= Remove(graphicalInterface);
                        // Size is announced when the count drops to 1.
                        if (Count == 1)
                        {
                            this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                        }
                    }
                }
                return deleted;
            }

            /// <summary>
            /// Checks if the graphical interface can be deleted.
            /// </summary>
            public bool CheckDeleteInterface(GraphicalInterface graphicalInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(graphicalInterface, "graphicalInterface");
                bool allIsWell = true;
                allIsWell = allIsWell && this.GraphicalPort.CheckIsWriteable(errorHandling, messages);
                allIsWell = allIsWell && this.GraphicalPort.CheckLibraryRelevance(errorHandling, messages);
                if (!this.GraphicalPort.PortPart.CheckGetTarget())
                {
                    allIsWell &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }
                // The last word belongs to the technical port part, asked about the interface's
                // technical target.
                allIsWell = allIsWell && this.GraphicalPort.PortPartTarget.CheckRemoveInterface(graphicalInterface.InterfacePartTarget, errorHandling, messages);
                return allIsWell;
            }

            private bool DeleteInterfaces(IEnumerable enumerable)
            {
                // Only an EntityList<InterfacePart> is handled; any other list returns false,
                // while an empty one returns true.
                bool deleted = false;
                EntityList<InterfacePart> interfaceParts = enumerable as EntityList<InterfacePart>;
                if (interfaceParts != null)
                {
                    deleted = true;
                    foreach (InterfacePart iface in interfaceParts)
                    {
                        // After the first failure the remaining parts are skipped.
                        if (deleted)
                        {
                            deleted &= DeleteGraphicalInterface(FindInterface(iface));
                        }
                    }
                }
                return deleted;
            }

            /// <summary>
            /// A null interface is accepted and counts as success, matching FindInterface returning
            /// null when nothing matches.
            /// </summary>
            private bool DeleteGraphicalInterface(GraphicalInterface iface)
            {
                bool deleted = true;
                if (iface != null)
                {
                    deleted &= iface.RemoveTextNotices();
                    deleted &= Remove(iface);
                    // Also removed from its boundary's element list, provided the removal so far
                    // succeeded and the boundary resolves.
                    if (deleted && iface.Boundary != null && iface.Boundary.CheckGetTarget() && iface.BoundaryTarget.BoundaryElements != null)
                    {
                        deleted &= iface.BoundaryTarget.BoundaryElements.Remove(iface);
                    }
                }
                // Runs even for a null argument, so Size may be announced without a removal.
                if (Count == 1)
                {
                    this.GraphicalPort.NotifyPropertyChanged("Size", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
                }
                return deleted;
            }

            /// <summary>
            /// Finds the graphical interface showing the given technical interface.
            /// Graphical interfaces without technical interface are removed.
            /// </summary>
            /// <param name="iface">The technical interface.</param>
            /// <returns>The graphical interface or null.</returns>
            public GraphicalInterface FindInterface(InterfacePart iface)
            {
                // Side effect: graphical interfaces whose part reference is empty are collected
                // and deleted after the scan.
                List<GraphicalInterface> emptyInterfaces = new List<GraphicalInterface>();
                GraphicalInterface found = null;
                foreach (GraphicalInterface graphicalInterface in this)
                {
                    if (graphicalInterface.InterfacePart.IsEmpty)
                    {
                        emptyInterfaces.Add(graphicalInterface);
                    }
                    // When several interfaces show the same part, the last match wins.
                    if (graphicalInterface.InterfacePart.EqualsTarget(iface))
                    {
                        found = graphicalInterface;
                    }
                }
                // Deleted only after the loop, because removing entries while enumerating this
                // collection would break the enumeration.
                foreach (GraphicalInterface emptyInterface in emptyInterfaces)
                {
                    DeleteGraphicalInterface(emptyInterface);
                }
                return found;
            }

            /// <summary>
            /// Checks if the given technical interface is shown by the port.
            /// </summary>
            public bool ShowsInterface(InterfacePart iface)
            {
                return FindInterface(iface) != null;
            }

            /// <summary>
            /// Turns technical list events into graphical changes; only the replace and
            /// moved-outside cases use the result, and a failure there throws
            /// EntitySychronizationException.
            /// </summary>
            private void InterfacesListChanged(object sender, ListChangedEventArgs lce)
            {
                bool allIsWell = true;
                EntityListChangedEventArgs args = lce as EntityListChangedEventArgs;
                switch (args.EntityListChangedType)
                {
                    // A cleared technical list clears all graphical interfaces of the port.
                    case EntityListChangedType.Clear:
                        Clear();
                        break;
                    case EntityListChangedType.EntitiesAdded:
                        AddInterfaces(args.NewEntityList);
                        break;
                    case EntityListChangedType.EntitiesRemoved:
                        DeleteInterfaces(args.RemovedEntityList);
                        break;
                    // New parts are added before the old ones are deleted.
                    case EntityListChangedType.EntitiesReplaced:
                        AddInterfaces(args.NewEntityList);
                        allIsWell = DeleteInterfaces(args.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityAdded:
                        // Adds a graphical interface unless the new entity is an InterfacePart,
                        // the port part and its type resolve, and the part is already shown; that
                        // last case covers parts added from the diagram side.
                        if (!(args.NewEntity is InterfacePart) || !this.GraphicalPort.PortPart.CheckGetTarget() || this.GraphicalPort.PortPartTarget == null || !this.GraphicalPort.PortPartTarget.CheckGetEntityType() || !ShowsInterface((InterfacePart)args.NewEntity))
                        {
                            AddInterface(args.NewEntity as InterfacePart);
                        }
                        break;
                    case EntityListChangedType.EntityInserted:
                        if (!(args.NewEntity is InterfacePart) || !this.GraphicalPort.PortPart.CheckGetTarget() || this.GraphicalPort.PortPartTarget == null || !this.GraphicalPort.PortPartTarget.CheckGetEntityType() || !ShowsInterface((InterfacePart)args.NewEntity))
                        {
                            AddInterface(args.NewEntity as InterfacePart);
                        }
                        break;
                    case EntityListChangedType.EntityRemoved:
                        // Deletes whatever graphical interface shows the removed part; none found
                        // means nothing is removed.
                        DeleteGraphicalInterface(FindInterface(args.RemovedEntity as InterfacePart));
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        // Deletes the graphical interface unless the moved part still belongs to
                        // the port part's entity type, with port part and type resolvable, so a
                        // move within the same type keeps it.
                        if (!(args.RemovedEntity is InterfacePart) || !this.GraphicalPort.PortPart.CheckGetTarget() || this.GraphicalPort.PortPartTarget == null || !this.GraphicalPort.PortPartTarget.CheckGetEntityType() || ((InterfacePart)args.RemovedEntity).Owner != this.GraphicalPort.PortPartTarget.EntityType)
                        {
                            allIsWell = DeleteGraphicalInterface(FindInterface(args.RemovedEntity as InterfacePart));
                        }
                        break;
                    case EntityListChangedType.EntityReplaced:
                        AddInterface(args.NewEntity as InterfacePart);
                        allIsWell = DeleteGraphicalInterface(FindInterface(args.RemovedEntity as InterfacePart));
                        break;
                    case EntityListChangedType.EntitiesMovedOutside:
                        // Bulk moves outside are ignored.
                        break;
                }
                if (!allIsWell)
                {
                    throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Removes all graphical interfaces.
            /// </summary>
            public override void Clear()
            {
                // The snapshot is taken first so the Cleared event can list the removed
                // interfaces.
                List<GraphicalInterface> removedInterfaces = new List<GraphicalInterface>(EList);
                // Always deletes the first entry until none remain.
                while (Count > 0)
                {
                    DeleteGraphicalInterface(this[0]);
                }
                // One Cleared notification for the whole removal, carrying the snapshot.
                NotifyListChanged(EntityListChangedEventArgs.Cleared(this, removedInterfaces));
            }

            private ListChangedEventHandler InterfaceListChangedEventHandler
            {
                get
                {
                    // Created once and reused, so each detach removes the same delegate instance
                    // that was attached.
                    if (this.interfaceListChangedEventHandler == null)
                    {
                        this.interfaceListChangedEventHandler = new ListChangedEventHandler(InterfacesListChanged);
                    }
                    return this.interfaceListChangedEventHandler;
                }
            }

            /// <summary>
            /// Checks the getter for the graphical port.
            /// </summary>
            public bool CheckGetGraphicalPort(params EntityMessageContainer[] messages)
            {
                return CheckGetGraphicalPort(ErrorHandlingEnum.ExceptionErrorHandler, messages);
            }

            internal bool CheckGetGraphicalPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.ErrorProvider)
                {
                    PropertyErrorMessages.Remove(GraphicalPortPropertyName);
                }
                bool allIsWell = CheckGraphicalPort(errorHandling, messages);
                allIsWell = allIsWell && InternalCheckGetGraphicalPort(errorHandling, messages);
                return allIsWell;
            }

            private bool CheckGraphicalPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                allIsWell = allIsWell && InternalCheckGraphicalPort(errorHandling, messages);
                return allIsWell;
            }

            /// <summary>
            /// Returns the protocol's existing copy if this collection was copied already, so
            /// cyclic graphs do not copy it twice; a new copy is then initialized as if loaded by
            /// the OR-mapper.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                InterfaceCollection copy = new InterfaceCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            /// <summary>
            /// Creates a shallow copy of the collection.
            /// </summary>
            public override object ShallowCopy()
            {
                // Shallow copies pass no protocol; the copy is initialized as if loaded by the
                // OR-mapper.
                InterfaceCollection copy = new InterfaceCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }

            private GraphicalPort GetGraphicalPort()
            {
                return this.graphicalPort;
            }

            private void Initialize()
            {
            }

            private void InitializeByConstructor()
            {
                Initialize();
                InternalInitialize();
                // Subsetted roles are initialized here only for this exact type; an instance of a
                // subclass skips the call at this point.
                if (GetType() == typeof(InterfaceCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            private void InitializeForDeepCopy(InterfaceCollection source, ICopyProtocol copyProtocol)
            {
            }

            private void InitializeForShallowCopy(InterfaceCollection source)
            {
            }

            /// <summary>
            /// Initializes the subsetted roles.
            /// </summary>
            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }

            internal bool InternalCheckGetGraphicalPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;
            }

            private bool InternalCheckGraphicalPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;
            }

            /// <summary>
            /// Returns the owning port when the get chain passes, otherwise false and null; both
            /// hooks in the chain return true.
            /// </summary>
            private bool TryGetGraphicalPort(out GraphicalPort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool allIsWell = true;
                if (CheckGetGraphicalPort(errorHandling, messages))
                {
                    value = GetGraphicalPort();
                }
                else
                {
                    allIsWell = false;
                    value = null;
                }
                return allIsWell;
            }

            /// <summary>
            /// Tries to get the graphical port.
            /// </summary>
            public bool TryGetGraphicalPort(out GraphicalPort value, params EntityMessageContainer[] messages)
            {
                return TryGetGraphicalPort(out value, ErrorHandlingEnum.ExceptionErrorHandler, messages);
            }
        }
    } // End of GraphicalPort
}
