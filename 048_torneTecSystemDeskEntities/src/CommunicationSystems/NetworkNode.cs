/*
 * NetworkNode is an entity whose parent, stored in the inherited Namespace, is a
 * CommunicationMatrix, and it keeps two lists of the matrix's frame parts: those naming this node
 * as receiver and those naming it as transmitter. Reading or writing CommunicationMatrix passes
 * through Try, then Check, then Internal check steps before the Get or Set helper touches
 * Namespace. The Rx and Tx lists are rebuilt during initialization and again after a deep copy by
 * scanning the matrix's FrameParts and updating the existing lists in place. The parameterless
 * constructor initializes and persists the node, while the ORMapper and copy paths defer list
 * building to InitializeByORMapper.
 */
using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

// ########## USING SECTION BEGIN ##########
// ########## USING SECTION END ##########

namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
    /// <summary>
    /// The delegation attribute pairs the CommunicationMatrix property with the inherited Namespace
    /// that GetCommunicationMatrix and SetCommunicationMatrix read and write.
    /// </summary>
    [Serializable()]
    [EntityFoundation.Core.NotificationDelegation("CommunicationMatrix", "Namespace")]

// ########## CLASS ATTRIBUTES SECTION BEGIN ##########
// ########## CLASS ATTRIBUTES SECTION END ##########

    public class NetworkNode : EntityFoundation.Core.NamedEntity
    {
        #region Designer_Region

        #region Property Name Constants
        /// <summary>
        /// Key whose entry in PropertyErrorMessages is cleared before each check in
        /// SetErrorsToPropertyAndThrow mode.
        /// </summary>
        private const string CommunicationMatrixPropertyName = "CommunicationMatrix";
        #endregion
        #region Property RxMessages
        /// <summary>
        /// Replaced by a new empty list in InternalInitialize, so entries present before
        /// initialization do not survive it.
        /// </summary>
        private EntityFoundation.Collections.EntityList<FramePart> rxMessages = new EntityFoundation.Collections.EntityList<FramePart>(false);
        /// <summary>
        /// Returns the live list, not a copy; its contents reflect the matrix only as of the last
        /// refresh.
        /// </summary>
        public EntityFoundation.Collections.EntityList<FramePart> RxMessages 
        { 
            get 
            {
                return this.rxMessages;
            } 
        }
        #endregion
        
        #region Property TxMessages
        private EntityFoundation.Collections.EntityList<FramePart> txMessages = new EntityFoundation.Collections.EntityList<FramePart>(false);
        public EntityFoundation.Collections.EntityList<FramePart> TxMessages 
        { 
            get 
            {
                return this.txMessages;
            } 
        }
        #endregion

        #region Icons
        /// <summary>
        /// The key string identifies the icon inside the image dictionary built by EntityImages.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.CommunicationSystems.NetworkNodeDefault", CommunicationSystemsResources.NetworkNodeDefault);
        /// <summary>
        /// Merged into EntityImages; any icon added here becomes available to the image lookup.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };
        #endregion

        #region QualifiedName
        /// <summary>
        /// Gets the qualified name of the NetworkNode.
        /// </summary>
        public override EntityFoundation.Core.Pathname QualifiedName
        {
            get
            {
                // Builds the path from the matrix's qualified name plus the segments "Network
                // Nodes" and Name, so a node N1 under matrix path P becomes P, Network Nodes, N1.
                // Reading CommunicationMatrix runs its checks with LogErrorsAndThrow first.
                return this.CommunicationMatrix.QualifiedName.AppendPathSegment("Network Nodes").
                                                              AppendPathSegment(this.Name);
            }
        }
        #endregion

        #region DefaultImageInformation
        /// <summary>
        /// Gets the default image of the NetworkNode.
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return NetworkNode.DefaultIcon;
            }
        }
        #endregion
        
        #region EntityImages
        [Category("Debug")]
        public override EntityFoundation.Core.EntityImageDictionary EntityImages
        {
            get
            {
                // Adds this class's icons to the images returned by the base class.
                return base.EntityImages.AddRange(NetworkNode.AllIcons);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor defined for ORMapper
        /// </summary>
        /// <param name="init">Signals whether the new instance was created
        ///<br/>- by user code or
        ///<br/>- by ORMapper for an already existing entity (i.e. entity is loaded from storage medium)</param>
        public NetworkNode(EntityFoundation.ORInitialize init)
            :base(init)
        {
            // Initialize is empty; the Rx/Tx lists are not built here but in InitializeByORMapper.
            Initialize();
        }

        protected NetworkNode(NetworkNode source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both copy hooks are empty, so the copy has only what the base constructor took over;
            // any other CopyKind value throws ArgumentException.
            switch (copyKind)
            {
                case EntityFoundation.Core.CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case EntityFoundation.Core.CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        ///<summary>
        /// Constructor defined for programming aspects
        ///</summary>
        public NetworkNode()
        {
            // Builds the lists from the matrix and, for an exact NetworkNode, makes the entity
            // persistent.
            this.InitializeByConstructor();
        }
        #endregion

        #region CheckCommunicationMatrix
        /// <summary>
        /// Checks shared by get and set; the only step, InternalCheckCommunicationMatrix, returns
        /// true.
        /// </summary>
        private bool CheckCommunicationMatrix(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            functionReturnValue = functionReturnValue && this.InternalCheckCommunicationMatrix(errorHandling, messages);
            return functionReturnValue;
        }
        #region CheckGetCommunicationMatrix
        public bool CheckGetCommunicationMatrix(params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public check overloads default to LogOnlyErrorsAndThrow, whereas the property
            // accessors pass LogErrorsAndThrow.
            return this.CheckGetCommunicationMatrix(EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        internal bool CheckGetCommunicationMatrix(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Clears the earlier error for this property so a passing recheck leaves no stale
            // message behind.
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.SetErrorsToPropertyAndThrow)
            {
                this.PropertyErrorMessages.Remove(CommunicationMatrixPropertyName);
            }

            // The && chain short-circuits: once a check fails, later checks are skipped and add no
            // messages.
            bool functionReturnValue = this.CheckCommunicationMatrix(errorHandling, messages);
            functionReturnValue = functionReturnValue &&
                                  this.CheckGetNamespace(errorHandling, messages);

            functionReturnValue = functionReturnValue && this.InternalCheckGetCommunicationMatrix(errorHandling, messages);

            return functionReturnValue;
        }
        #endregion
        #region CheckSetCommunicationMatrix
        public bool CheckSetCommunicationMatrix(CommunicationMatrix value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetCommunicationMatrix(value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        internal bool CheckSetCommunicationMatrix(CommunicationMatrix value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.SetErrorsToPropertyAndThrow)
            {
                this.PropertyErrorMessages.Remove(CommunicationMatrixPropertyName);
            }

            // Writeability is checked before anything else, so a read-only entity fails before the
            // Namespace checks run.
            bool functionReturnValue = this.CheckIsWriteable(errorHandling, messages);
            functionReturnValue = functionReturnValue && this.CheckCommunicationMatrix(errorHandling, messages);
            functionReturnValue = functionReturnValue &&
                                  this.CheckSetNamespace(value, errorHandling, messages);

            functionReturnValue = functionReturnValue && this.InternalCheckSetCommunicationMatrix(value, errorHandling, messages);
            return functionReturnValue;
        }
        #endregion
        #endregion

        #region CommunicationMatrix
        /// <summary>
        /// Represents the property CommunicationMatrix.
        /// </summary>
        public CommunicationMatrix CommunicationMatrix
        {
            get
            {
                CommunicationMatrix result;
                // The boolean result is discarded; if the checks fail without throwing, TryGet
                // sets result to null and the getter returns null.
                this.TryGetCommunicationMatrix(out result, EntityFoundation.ErrorHandlingEnum.LogErrorsAndThrow);
                return result;
            }
            set
            {
                // A failed check that does not throw leaves Namespace unchanged with no sign to
                // the caller.
                this.TrySetCommunicationMatrix(value, EntityFoundation.ErrorHandlingEnum.LogErrorsAndThrow);
            }
        }

        private CommunicationMatrix GetCommunicationMatrix()
        {
            // A direct cast: null passes through as null, and a Namespace of another type throws
            // InvalidCastException.
            return (CommunicationMatrix)(this.Namespace);
        }

        internal void SetCommunicationMatrix(CommunicationMatrix value)
        {
            // Reference comparison, so assigning the same matrix instance again raises no
            // PropertyChanged notification.
            if (System.Object.ReferenceEquals(this.Namespace, value) == false)
            {
                this.Namespace = value;
                NotifyPropertyChanged("CommunicationMatrix");
            }
        }

        #region TryGetCommunicationMatrix
        public bool TryGetCommunicationMatrix(out CommunicationMatrix value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return TryGetCommunicationMatrix(out value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// On failure the out value is null and false is returned; on success the Namespace value
        /// is returned even if it is null.
        /// </summary>
        private bool TryGetCommunicationMatrix(out CommunicationMatrix value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            if (this.CheckGetCommunicationMatrix(errorHandling, messages))
            {
                value = GetCommunicationMatrix();
            }
            else
            {
                functionReturnValue = false;
                value = null;
            }
            return functionReturnValue;
        }
        #endregion

        #region TrySetCommunicationMatrix
        public bool TrySetCommunicationMatrix(CommunicationMatrix value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return TrySetCommunicationMatrix(value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        private bool TrySetCommunicationMatrix(CommunicationMatrix value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            // SetCommunicationMatrix runs only when every check in CheckSetCommunicationMatrix
            // passes.
            if (this.CheckSetCommunicationMatrix(value, errorHandling, messages))
            {
                SetCommunicationMatrix(value);
            }
            else
            {
                functionReturnValue = false;
            }
            return functionReturnValue;
        }
        #endregion
        #endregion

        #region Internal Checks
        private bool InternalCheckCommunicationMatrix(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetCommunicationMatrix(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Validates the raw Namespace as a subsetted property of type CommunicationMatrix; the
            // rules live in EntityBase.
            return EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<CommunicationMatrix>(this.Namespace, "Namespace", "CommunicationMatrix", this, errorHandling, messages);
        }

        /// <summary>
        /// No set-specific rule is applied; set validation relies on CheckIsWriteable and
        /// CheckSetNamespace.
        /// </summary>
        internal bool InternalCheckSetCommunicationMatrix(CommunicationMatrix value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }
        #endregion
        
        private void InternalInitialize()
        {
            // Subscribes the handler to this entity's own PropertyChanged event during each
            // initialization path.
            this.PropertyChanged += new PropertyChangedEventHandler(NetworkNodePropertyChanged);
            // Fresh empty lists mean the refresh below adds every matching frame part and has
            // nothing to remove.
            this.rxMessages = new EntityFoundation.Collections.EntityList<FramePart>(false);
            this.txMessages = new EntityFoundation.Collections.EntityList<FramePart>(false);
            // RefreshMessages reads CommunicationMatrix through the throwing getter, so the get
            // checks run here.
            this.RefreshMessages();
        }

        private void NetworkNodePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Owner"))
            {
                
            }
        }

        /// <summary>
        /// Override to check if the references to the other entities
        /// are still valid
        /// </summary>
        /// <param name="protocol"></param>
        internal override void CheckAfterDeepCopy(EntityFoundation.Core.ICopyProtocol protocol)
        {
            // The copy protocol is used as a Hashtable of originals to copies (DeepCopy looks
            // entries up by original); ContainsValue is true only when the matrix is itself one of
            // the copies of this operation.
            base.CheckAfterDeepCopy(protocol);
            if (this.CommunicationMatrix != null &&
               (protocol as Hashtable).ContainsValue(this.CommunicationMatrix))
            {
                // The refresh methods change the field's list in place and return it, so this
                // assignment keeps the same instance.
                this.rxMessages = this.RefreshRxMessages();
                this.txMessages = this.RefreshTxMessages();
            }
        }
        
        #region Public Methods
        /// <summary>
        /// The returned lists are ignored because each refresh updates its field directly.
        /// </summary>
        public void RefreshMessages()
        {
            this.RefreshRxMessages();
            this.RefreshTxMessages();
        }
        #endregion
        
        #region Private Methods
        /// <summary>
        /// Rx-Signals where this entity is set as receiver
        /// </summary>
        private EntityFoundation.Collections.EntityList<FramePart> RefreshRxMessages()
        {
            // With no matrix or no FrameParts the list is returned unchanged, neither cleared nor
            // filled.
            if (this.CommunicationMatrix != null &&
                this.CommunicationMatrix.FrameParts != null)
            {
    	        // Snapshot of the current entries: each match is taken out of it, matches not in
    	        // it are added, and whatever remains is removed at the end. Example: rx {A,B}; A
    	        // and C name this node and B does not; A leaves the snapshot, C is added, B is
    	        // removed, giving {A,C}. A frame part naming this node twice is matched twice, and
    	        // the second match finds it absent from the snapshot and calls Add again.
    	        List<FramePart> signalsToRemove = new List<FramePart>(this.rxMessages);
                NetworkNode selectedNetworkNode;
                foreach (FramePart framePart in this.CommunicationMatrix.FrameParts)
                {
                    foreach (EntityFoundation.Core.ObjectReference or in framePart.Receiver)
                    {
                        // Matches by Id, not by reference, so another instance with the same Id
                        // also counts as this node.
                        if (or.TryTargetAs<NetworkNode>(out selectedNetworkNode) &&
                            (selectedNetworkNode.Id == this.Id))
                        {
                            if (!signalsToRemove.Contains(framePart))
                            {
                                this.rxMessages.Add(framePart);
                            }
                            else
                            {
                                signalsToRemove.Remove(framePart);
                            }
                        }
                    }
                }
                // Drops entries whose frame part no longer lists this node as receiver.
                foreach (FramePart framePart in signalsToRemove)
                {   
                    this.rxMessages.Remove(framePart);
                }
            }
            return this.rxMessages;
        }

        /// <summary>
        /// Tx-Signals where this entity is set as transmitter
        /// </summary>
        private EntityFoundation.Collections.EntityList<FramePart> RefreshTxMessages()
        {
            // Same reconciliation as RefreshRxMessages, using each frame part's Transmitter
            // references.
            if (this.CommunicationMatrix != null &&
                this.CommunicationMatrix.FrameParts != null)
            {
                // The same snapshot rule as the Rx list: kept matches leave the snapshot, new
                // matches are added, leftovers are removed.
                List<FramePart> signalsToRemove = new List<FramePart>(this.txMessages);
                NetworkNode selectedNetworkNode;
                foreach (FramePart framePart in this.CommunicationMatrix.FrameParts)
                {
                    foreach (EntityFoundation.Core.ObjectReference or in framePart.Transmitter)
                    {
                        if (or.TryTargetAs<NetworkNode>(out selectedNetworkNode) &&
                            (selectedNetworkNode.Id == this.Id))
                        {
                            if (!signalsToRemove.Contains(framePart))
                            {
                                this.txMessages.Add(framePart);
                            }
                            else
                            {
                                signalsToRemove.Remove(framePart);
                            }
                        }
                    }
                }
                // Drops entries whose frame part no longer lists this node as transmitter.
                foreach (FramePart framePart in signalsToRemove)
                {
                    this.txMessages.Remove(framePart);
                }
            }
            return this.txMessages;
        }
        #endregion
        /// <summary>
        /// Signals if the entity is
        /// shown in the Browse view of Systemdesk"/>
        /// </summary>
        /// <returns>False if the entity is not shown in the Browse view of Systemdesk</returns>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Every NetworkNode reports itself as browsable.
                return true;
            }
        }

        [Category("Debug")]
        public override EntityFoundation.Core.Pathname VisibleQualifiedName
        {
            get
            {
                // Mirrors QualifiedName but uses the matrix's visible path.
                return this.CommunicationMatrix.VisibleQualifiedName.AppendPathSegment("Network Nodes").
                                                                     AppendPathSegment(this.Name);
            }
        }

        [Category("Debug")]
        public override EntityFoundation.IBrowsableEntity GetVisibleEntity()
        {
            // The node is its own visible entity.
            return this;
        }

        #region Initialization
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();

            // The exact-type test skips this step in subclasses, so a derived class can run it
            // after its own setup.
            if (this.GetType() == typeof(NetworkNode))
            {
                InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(NetworkNode))
            {
                // Persistence comes last, after the lists and roles are initialized, and only for
                // an exact NetworkNode.
                this.MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            // Loaded and deep-copied entities get their handler and Rx/Tx lists here, after base
            // initialization.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(NetworkNode))
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(NetworkNode source, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(NetworkNode source)
        {
        }

        /// <summary>
        /// NetworkNode registers no entity lists of its own and only defers to the base class.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }
        #endregion

        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // A source that was already copied in this operation returns its existing copy, so
            // shared or cyclic references resolve to one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            NetworkNode result = new NetworkNode(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // Running InitializeByORMapper on the copy rebuilds its Rx/Tx lists from the copy's
            // own matrix.
            result.InitializeByORMapper();
            return result;
        }

        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol; the base InitializeShallowCopy finishes the
            // copy from this source.
            NetworkNode result = new NetworkNode(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }
        #endregion
    }
}
