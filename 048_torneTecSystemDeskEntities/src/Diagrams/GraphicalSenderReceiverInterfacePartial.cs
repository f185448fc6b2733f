/*
 * Graphical node for an interface part owned by a GraphicalPort, whose paste logic treats the
 * part's entity type as a SenderReceiverInterfaceType. CheckPasteSelectionWithoutIdenticalNames
 * validates a clipboard selection of graphical items, and CopyAndAddTechnicalEntities deep-copies
 * the interface elements of such a selection into the interface type and re-parents pasted text
 * notices onto this node. New nodes and copies share one initialization path,
 * InitializeByConstructor, while database loads and deep copies finish through
 * InitializeByORMapper.
 */
#region

using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

#endregion

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Graphical class for <c>SenderReceiverInterfaceType</c>
    /// </summary>
    [System.Serializable]
    public class GraphicalSenderReceiverInterface
        : torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface
    {
        /// <summary>
        /// Creates a node for a new interface part at the given position and always asks for
        /// persistence, which InitializeByConstructor only performs when the object is exactly this
        /// type.
        /// </summary>
        internal GraphicalSenderReceiverInterface(InterfacePart iface, PointF position, GraphicalPort owner)
            : base(iface, position, owner)
        {
            InitializeByConstructor(true);
        }

        /// <summary>
        /// Copy constructor used by the base copy logic; the caller decides whether the copy is
        /// persisted.
        /// </summary>
        internal GraphicalSenderReceiverInterface(GraphicalInterface originalObject, bool makePersistent)
            : base(originalObject)
        {
            InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Same as the copy constructor above, but the base shifts the copy by the given offset.
        /// </summary>
        internal GraphicalSenderReceiverInterface(GraphicalInterface originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);
        }

        protected override void CopyAndAddTechnicalEntities(List<IIdentifiable> paste)
        {
            // Null when the part's entity type is not a SenderReceiverInterfaceType; in that case
            // no element is renamed or added, and only text notices are pasted.
            var iface = InterfacePartTarget.EntityType as SenderReceiverInterfaceType;
            foreach (var graphical in paste)
            {
                // Items whose element reference no longer resolves fail CheckGetTarget and are
                // skipped without any message.
                if (graphical is GraphicalInterfaceElement && ((GraphicalInterfaceElement) graphical).InterfaceElementPart.CheckGetTarget())
                {
                    var elem = (GraphicalInterfaceElement) graphical;
                    InterfaceElementPart ownCopy = elem.InterfaceElementPartTarget.DeepCopy() as InterfaceElementPart;
                    // A copy whose Owner is this same interface type, as when pasting into the
                    // interface it came from, gets a new default copy name derived from its old
                    // name so it does not clash with the original.
                    if (iface != null && iface == ownCopy.Owner)
                    {
                        ownCopy.Name = Namespace.CreateNewDefaultNameCopyCIdentifier(iface, ownCopy.Name);
                    }
                    if (iface != null && ownCopy is DataElementPart)
                    {
                        // Only a node whose entity type is a SenderReceiverInterfaceType takes
                        // pasted data; for any other node the copy is not added.
                        iface.DataElements.Add((DataElementPart) ownCopy);
                    }
                    else if (iface != null && ownCopy is EventMessagePart)
                    {
                        // Event messages go to their own collection; an element of any other kind
                        // is copied but never added.
                        iface.EventMessages.Add((EventMessagePart) ownCopy);
                    }
                }
                else if (graphical is GraphicalTextNotice)
                {
                    GraphicalTextNotice textNotice = (GraphicalTextNotice) graphical;
                    // Reparenting must come before the notice is added to this node's collection
                    // and synchronized with its parent.
                    textNotice.TrySetOwner(this);
                    // Pasted notices are placed at this node's position rather than keeping their
                    // clipboard position.
                    textNotice.Position = new PointF(Position.X, Position.Y);
                    ((GraphicalNodeElement.TextNoticeCollection)TextNotices).AddTextNotice(textNotice);
                    textNotice.SynchronizeWithParent();
                }
            }
        }

        /// <summary>
        /// Accumulates validity with &amp;= over every interface element in the selection whose
        /// target resolves; other items are ignored, and an empty selection returns true.
        /// </summary>
        public override bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection,
                                                                      params EntityMessageContainer[] messages)
        {
            bool isValid = true;
            var owningIface = InterfacePartTarget.EntityType as SenderReceiverInterfaceType;
            foreach (var graphical in selection)
            {
                if (graphical is GraphicalInterfaceElement && ((GraphicalInterfaceElement) graphical).InterfaceElementPart.CheckGetTarget())
                {
                    InterfaceElementPart ifaceElement = ((GraphicalInterfaceElement) graphical).InterfaceElementPartTarget;
                    // Duplicate names inside the selection are always reported with
                    // ErrorHandlingEnum.Throw, whatever handling the caller expects.
                    if (SelectionContainsOtherInterfaceElementsWithName(ifaceElement, selection))
                    {
                        isValid &=
                            EntityBase.DoErrorHandlingMethodCheck(null,
                                                                  string.Format(
                                                                      SoftwareSystemsResources.
                                                                          ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider,
                                                                      this, ifaceElement.Name),
                                                                  ErrorHandlingEnum.Throw, messages);
                    }
                    // Only elements from a different interface are checked with CheckAdd, because
                    // elements pasted into their own interface are renamed during the paste; once
                    // an earlier check failed, later elements skip this step.
                    if (isValid && owningIface != null && owningIface != ifaceElement.Owner)
                    {
                        if (ifaceElement is DataElementPart)
                        {
                            isValid &= owningIface.DataElements.CheckAdd((DataElementPart) ifaceElement, messages);
                        }
                        else if (ifaceElement is EventMessagePart)
                        {
                            isValid &= owningIface.EventMessages.CheckAdd((EventMessagePart) ifaceElement, messages);
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Constructs a new graphical sender-receiver interface
        /// from an ORInitialize object <c>init</c>.
        /// (Intended for WilsonsORMapper context.)
        /// </summary>
        /// <remarks>
        /// This constructor loads the interface from a database.
        /// </remarks>
        public GraphicalSenderReceiverInterface(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Constructs a new graphical sender-receiver interface
        /// from an other <c>GraphicalSenderReceiverInterface</c> graphical
        /// class according to a specified copy method.
        /// </summary>
        protected GraphicalSenderReceiverInterface(GraphicalSenderReceiverInterface source, CopyKind copyKind,
                                                   ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Runs after the base copy constructor; any CopyKind other than deep or shallow raises
            // an ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message =
                        string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }

        /// <summary>
        /// Looks up the copy protocol first so an object reached more than once during one deep
        /// copy maps to a single copy, which keeps shared references and cycles intact.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            object obj = this;
            if (copyProtocol.Contains(obj))
            {
                return copyProtocol[obj];
            }

            GraphicalSenderReceiverInterface neu =
                new GraphicalSenderReceiverInterface(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is finished like a loaded object and is not made persistent here.
            neu.InitializeByORMapper();
            return neu;
        }

        /// <summary>
        /// Initializes the object.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// The GetType checks mean that for a derived type both role initialization and persistence
        /// are skipped at this level.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent)
        {
            Initialize();
            InternalInitialize();
            if (GetType() == typeof(GraphicalSenderReceiverInterface))
            {
                InitializeSubsettedRolls();
            }
            if (makePersistent && GetType() == typeof(GraphicalSenderReceiverInterface))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Used after loading from the database and after deep copying; unlike
        /// InitializeByConstructor it never calls MakePersistent.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            if (GetType() == typeof(GraphicalSenderReceiverInterface))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initializes the object for deep copy.
        /// </summary>
        /// <param name="source">the source object to initialize from</param>
        /// <param name="copyProtocol">a list to track if an object is copied more than once</param>
        private void InitializeForDeepCopy(GraphicalSenderReceiverInterface source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initializes the object for shallow copy.
        /// </summary>
        /// <param name="source">the source object to initialize from</param>
        private void InitializeForShallowCopy(GraphicalSenderReceiverInterface source)
        {
        }

        /// <summary>
        /// Adds nothing beyond the base role initialization.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Does all internal initialization at start up of the entity.
        /// </summary>
        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Passes a null copy protocol because a shallow copy does not follow references; the base
        /// InitializeShallowCopy then completes it from this object, and nothing here persists it.
        /// </summary>
        public override object ShallowCopy()
        {
            var copy = new GraphicalSenderReceiverInterface(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
    }
}
