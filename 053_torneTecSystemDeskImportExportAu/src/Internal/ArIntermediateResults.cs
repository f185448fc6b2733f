/*
 * Holds everything an AUTOSAR import has parsed so far: the root package, the root node that wraps
 * it for display, and the tree model that the node is linked to. It also keeps four healing lists.
 * Each entry pairs an access detail or RTE event with an interface part and a name, so a
 * dependency that could not be resolved during parsing can be resolved later. Callers fill these
 * lists through the Healing properties. Clear resets the package contents, rebuilds the node and
 * tree, resets two settings on the parent plugin, and empties the healing lists.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Ar container for intermediate import results and members for healing 
    /// decoupled dependencies between these results.
    /// </summary>
    public class ArIntermediateResults : IntermediateResults
    {
        /// <summary>
        /// Replaced by the setter, but emptied in place by Clear; Clear wraps whichever package is
        /// current at the time it runs.
        /// </summary>
        private ArPackage rootPackage;
        /// <summary>
        /// Rebuilt on every Clear, so references held from before a Clear point to a detached node.
        /// </summary>
        private ArResultNode rootNode;
        private IntermediateResultTree treeModel;
        private AutosarImportPlugin parent;

        /// <summary>
        /// Each list is exposed by reference through a Healing property, so callers add entries
        /// directly; Clear empties all four.
        /// </summary>
        private List<OperationAccessToPortHealer> eventHealing = new List<OperationAccessToPortHealer>();
        private List<EventToPortOperationStruct> eventToPortOperationHealing = new List<EventToPortOperationStruct>();
        private List<EventToPortDataStruct> eventToPortDataHealing = new List<EventToPortDataStruct>();
        private List<DataAccessToPortHealer> clientAccessPortHealing = new List<DataAccessToPortHealer>();

        /// <summary>
        /// One pending link between a data access and a sender-receiver interface part, identified
        /// by name.
        /// </summary>
        internal struct DataAccessToPortHealer
        {
            internal DataAccessDetail operationAccess;
            internal SenderReceiverInterfacePart part;
            internal string name;
        }

        internal struct OperationAccessToPortHealer
        {
            internal OperationAccessDetail operationAccess;
            internal ClientServerInterfacePart part;
            internal string name;
        }

        internal struct EventToPortOperationStruct
        {
            internal OperationInvokedEvent event_;
            internal ClientServerInterfacePart part;
            internal string name;
        }

        internal struct EventToPortDataStruct
        {
            internal InterfaceElementRelatedRteEvent event_;
            internal SenderReceiverInterfacePart part;
            internal string name;
        }

        /// <summary>
        /// Constructs a valid - but empty - ArResults member
        /// </summary>
        public ArIntermediateResults(AutosarImportPlugin parent)
        {
            // The order matters: Clear uses both parent and rootPackage, so both must be set
            // before it runs.
            this.parent = parent;
            rootPackage = new ArPackage();
            Clear();
        }

        /// <summary>
        /// The "root(ish)" <see cref="ArResultNode"/>
        /// </summary>
        public ArResultNode RootNode
        {
            get { return rootNode; }
        }

        /// <summary>
        /// The package containing the tree from the AUTOSAR file. 
        /// </summary>
        public ArPackage RootPackage
        {
            get { return rootPackage; }
            // Setting a new package does not rebuild RootNode; the node keeps wrapping the
            // previous package until the next Clear.
            set { rootPackage = value; }
        }

        /// <summary>
        /// The model for the <see cref="ArResultViewDialog"/>. 
        /// </summary>
        internal IntermediateResultTree TreeModel
        {
            get { return treeModel; }
            set { treeModel = value; }
        }

        /// <summary>
        /// Reset the Ar parsing results.
        /// </summary>
        public override void Clear()
        {
            rootPackage.AdapterSoftwareComponentTypes.Clear();
            rootPackage.AtomicSoftwareComponentTypes.Clear();
            rootPackage.ChildLibraryFolders.Clear();
            rootPackage.ClientServerInterfaceTypes.Clear();
            rootPackage.CompositionTypes.Clear();
            rootPackage.Constants.Clear();
            rootPackage.DataTypes.Clear();
            rootPackage.EcuConfig.Clear();
            rootPackage.Implementations.Clear();
            rootPackage.InternalBehaviours.Clear();
            rootPackage.ModeDeclarationGroupTypes.Clear();
            rootPackage.ModeSwitchInterfaceTypes.Clear();
            rootPackage.ModuleConfig.Clear();
            rootPackage.ScalingTypes.Clear();
            rootPackage.SenderReceiverInterfaceTypes.Clear();
            rootPackage.SubPackages.Clear();
            rootPackage.Units.Clear();

            // The node wraps the emptied package under the fixed name "dummy" and is then linked
            // to a fresh tree model, so the node and the tree refer to each other.
            rootNode = new PackageNode(rootPackage, "dummy");
            treeModel = new IntermediateResultTree(rootNode, parent);
            rootNode.Tree = treeModel;

            // Resetting these parent settings means that a later default-target lookup no longer
            // uses the type target folder of a previous import.
            parent.ArSystem = null;
            parent.TypeTargetFolder = null;

            eventHealing.Clear();
            eventToPortOperationHealing.Clear();
            eventToPortDataHealing.Clear();
            clientAccessPortHealing.Clear();
        }   
     
        #region Healing
      
        internal List<OperationAccessToPortHealer> OperationAccessToPortHealing
        {
            // Backed by the field eventHealing, which despite its name holds operation-access
            // entries.
            get { return eventHealing; }
        }

        internal List<EventToPortDataStruct> EventToPortDataHealing
        {
            get { return eventToPortDataHealing; }
        }

        internal List<EventToPortOperationStruct> EventToPortOperationHealing
        {
            get { return eventToPortOperationHealing; }
        }

        internal List<DataAccessToPortHealer> ClientAccessPortHealing
        {
            get { return clientAccessPortHealing; }
        }

        #endregion Healing
    } // class ArIntermediateResults
} // namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
