/*
 * OperationValue links a port operation reference and an operation part reference, both kept in
 * base-class properties, to a server queue length that belongs to this value. Each property is
 * reached in layers: the public property calls a TryGet or TrySet method with an error-handling
 * mode, that method calls a CheckGet or CheckSet method, and only then are the Get or Set helpers
 * used. Property getters and setters pass ErrorHandlingEnum.Exception, while the public Try and
 * Check overloads pass Messages. Whether the value is provided or required depends on whether the
 * port operation's target is a server or a client operation. Copying reuses the copy constructor,
 * and a nested container wraps one instance for com spec serialization.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;




namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{

    #region Class: OperationValue


    /// <summary>
    /// Binds PortOperation and OperationPart. Holds configuration properties like server queue. 
    /// </summary>
    /// <remarks>
    /// <para>This class is part of the public torneTec.SystemDesk.Entities API.</para>
    /// </remarks>
    [Serializable()]
    [NotificationDelegation(nameof(OperationValue.PortOperation), nameof(PortInterfaceElement))]
    [NotificationDelegation(nameof(OperationValue.OperationEntityPart), nameof(InterfaceElementEntityPart))]
    public partial class OperationValue : InterfaceElementValue, IOperationValue
    {
        #region Fields

        /// <summary>
        /// These are keys into PropertyErrorMessages that the Gui-mode checks clear. They differ
        /// from the name "ServerQueueLength" that is passed to NotifyPropertyChanged and to the
        /// undo command.
        /// </summary>
        private const string OperationEntityPartPropertyName = "OperationEntityPartGui";
        private const string PortOperationPropertyName = "PortOperationGui";
        private const string ServerQueueLengthPropertyName = "ServerQueueLengthGui";

        /// <summary>
        /// Backing field for ServerQueueLength. It starts at 0 for new instances, and only
        /// InitializePrimitivesForCopy and SetServerQueueLength write it.
        /// </summary>
        private int serverQueueLength;

        #endregion

        #region Constructors

        /// <summary>
        /// The arguments are upcast for the base constructor. Initialization runs next, and the
        /// Name listener is subscribed last; ORMapper-loaded instances subscribe it in
        /// InitializeByORMapper instead.
        /// </summary>
        public OperationValue(ClientServerInterfaceValue owner, PortOperation portInterfaceElement)
            : base((InterfaceValue)owner, (PortInterfaceElement)portInterfaceElement)
        {
            InitializeByConstructor();
            UpdateInternalStructureChangedListeners();
        }

        /// <summary>
        /// This constructor does nothing beyond the base class. The roles and the Name listener are
        /// set up by InitializeByORMapper.
        /// </summary>
        public OperationValue(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Deep and shallow copies copy only the queue length here, while the copy kind and
        /// protocol go on to the base constructor. Any other CopyKind value throws an
        /// ArgumentException that names the value.
        /// </summary>
        protected OperationValue(OperationValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base((InterfaceElementValue)source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion

        #region Additional Members

        /// <summary>
        /// Returns the icon key/image pair that OperationInformation marks as the default.
        /// </summary>
        public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
        {
            get
            {
                return OperationInformation.DefaultIcon;
            }
        }

        /// <summary>
        /// Adds every operation icon from OperationInformation to the images the base class
        /// supplies.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get { return base.EntityImages.AddRange(OperationInformation.AllIcons); }
        }

        /// <summary>
        /// Renaming the operation value calls DataConnectionsRelevantDataChanged; other property
        /// changes, such as ServerQueueLength, do not.
        /// </summary>
        void UpdateInternalStructureChangedListeners() {
          PropertyChanged += (sender,e) => {
            if (e.PropertyName.Equals("Name"))
            DataConnectionsRelevantDataChanged();
          };

        }

        /// <summary>
        /// Static access to the default icon image, so no instance is needed.
        /// </summary>
        public static System.Drawing.Image DefaultEntityIcon
        {
            get { return OperationInformation.DefaultIcon.Value; }
        }


        /// <summary>
        /// The queue length is copied from the source before the base update runs, and the cast
        /// requires the source to be an OperationValue.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((OperationValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Provided / Required

        /// <summary>
        /// True only when the port operation reference points to a PortOperationServer; it reads
        /// the reference through the PortOperation property, which uses Exception mode.
        /// </summary>
        public override bool IsProvided
        {
            get { return PortOperation.Target is PortOperationServer; }
        }

        /// <summary>
        /// True only when the target is a PortOperationClient. A target that is neither kind makes
        /// both IsProvided and IsRequired false.
        /// </summary>
        public override bool IsRequired
        {
            get { return PortOperation.Target is PortOperationClient; }
        }

        public override bool CheckGetIsProvided(params EntityMessageContainer[] messages)
        {
            return CheckGetIsProvided(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// The port operation reference is checked first, and its target is checked only if that
        /// passes, because the &amp;&amp; short-circuits. CheckGetIsRequired applies the same two
        /// checks.
        /// </summary>
        internal override bool CheckGetIsProvided(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetPortOperation(errorHandling, messages);
            result = result && PortOperation.CheckGetTarget(errorHandling, messages);
            return result;
        }

        public override bool CheckGetIsRequired(params EntityMessageContainer[] messages)
        {
            return CheckGetIsRequired(ErrorHandlingEnum.Messages, messages);
        }

        internal override bool CheckGetIsRequired(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetPortOperation(errorHandling, messages);
            result = result && PortOperation.CheckGetTarget(errorHandling, messages);
            return result;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the base InterfaceElementEntityPart reference under its operation-specific name.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference OperationEntityPart
        {
            get
            {
                ObjectReference reference;
                TryGetOperationEntityPart(out reference, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// The "as" cast yields null when the referenced target is not an OperationPart.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public OperationPart OperationEntityPartTarget
        {
            get
            {
                ObjectReference reference;
                TryGetOperationEntityPart(out reference, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return reference.Target as OperationPart;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public ObjectReference PortOperation
        {
            get
            {
                ObjectReference reference;
                TryGetPortOperation(out reference, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// The "as" cast yields null when the referenced target is not a PortOperation.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public PortOperation PortOperationTarget
        {
            get
            {
                ObjectReference reference;
                TryGetPortOperation(out reference, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return reference.Target as PortOperation;
            }
        }

        /// <summary>
        /// The getter's check always passes, so reads return the field; writes must pass the
        /// writeability check in CheckSetServerQueueLength.
        /// </summary>
        public int ServerQueueLength
        {
            get
            {
                int value;
                TryGetServerQueueLength(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                TrySetServerQueueLength(value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
            }
        }

        #endregion

        #region Checks

        public bool CheckGetOperationEntityPart(params EntityMessageContainer[] messages)
        {
            return CheckGetOperationEntityPart(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// In Gui mode the stored error for this property is removed before rechecking, so an
        /// earlier message does not remain once the check runs again.
        /// </summary>
        internal bool CheckGetOperationEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(OperationEntityPartPropertyName);
            }
            return CheckGetInterfaceElementEntityPart(errorHandling, messages);
        }

        public bool CheckGetPortOperation(params EntityMessageContainer[] messages)
        {
            return CheckGetPortOperation(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// The port operation check delegates to the base check of PortInterfaceElement after the
        /// optional Gui cleanup.
        /// </summary>
        internal bool CheckGetPortOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(PortOperationPropertyName);
            }
            return CheckGetPortInterfaceElement(errorHandling, messages);
        }

        public bool CheckGetServerQueueLength(params EntityMessageContainer[] messages)
        {
            return CheckGetServerQueueLength(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Returns true in every mode, so reading the queue length never fails at this level.
        /// </summary>
        internal bool CheckGetServerQueueLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(ServerQueueLengthPropertyName);
            }
            return true;
        }

        public bool CheckSetServerQueueLength(int value, params EntityMessageContainer[] messages)
        {
            return CheckSetServerQueueLength(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Only writeability is checked. Any int, including zero or a negative number, passes when
        /// the element is writeable.
        /// </summary>
        internal bool CheckSetServerQueueLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(ServerQueueLengthPropertyName);
            }
            return CheckIsWriteable(errorHandling, messages);
        }

        #endregion

        #region Getters / Setters

        private ObjectReference GetOperationEntityPart()
        {
            return InterfaceElementEntityPart;
        }

        private ObjectReference GetPortOperation()
        {
            return PortInterfaceElement;
        }

        private int GetServerQueueLength()
        {
            return serverQueueLength;
        }

        /// <summary>
        /// Setting the current value does nothing: no undo command and no notification. For a
        /// change from 4 to 8, the undo command records old 4 and new 8 before the field is
        /// written, and listeners are notified afterwards.
        /// </summary>
        internal void SetServerQueueLength(int value)
        {
            if (serverQueueLength == value)
            {
                return;
            }
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ServerQueueLength", serverQueueLength, value);
            serverQueueLength = value;
            NotifyPropertyChanged("ServerQueueLength");
        }

        /// <summary>
        /// When the check fails, the out value is null and the result is false; otherwise the base
        /// reference is returned.
        /// </summary>
        private bool TryGetOperationEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (!CheckGetOperationEntityPart(errorHandling, messages))
            {
                value = null;
                return false;
            }
            value = GetOperationEntityPart();
            return true;
        }

        public bool TryGetOperationEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetOperationEntityPart(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TryGetPortOperation(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (!CheckGetPortOperation(errorHandling, messages))
            {
                value = null;
                return false;
            }
            value = GetPortOperation();
            return true;
        }

        public bool TryGetPortOperation(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetPortOperation(out value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// On a failed check the out value is 0, which cannot be told apart from a real 0 without
        /// the return value.
        /// </summary>
        private bool TryGetServerQueueLength(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (!CheckGetServerQueueLength(errorHandling, messages))
            {
                value = 0;
                return false;
            }
            value = GetServerQueueLength();
            return true;
        }

        public bool TryGetServerQueueLength(out int value, params EntityMessageContainer[] messages)
        {
            return TryGetServerQueueLength(out value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// The field changes only after CheckSetServerQueueLength succeeds; a failed check returns
        /// false and leaves the value unchanged.
        /// </summary>
        private bool TrySetServerQueueLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (!CheckSetServerQueueLength(value, errorHandling, messages))
            {
                return false;
            }
            SetServerQueueLength(value);
            return true;
        }

        public bool TrySetServerQueueLength(int value, params EntityMessageContainer[] messages)
        {
            return TrySetServerQueueLength(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region Copy and Initialization

        /// <summary>
        /// If this instance is already in the copy protocol, the earlier copy is returned, so an
        /// entity reached twice during one deep copy maps to a single copy. A new copy then runs
        /// InitializeByORMapper, which also subscribes its Name listener.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            OperationValue copy = new OperationValue(this, CopyKind.DeepCopy, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// A shallow copy passes no protocol and finishes with InitializeShallowCopy from this
        /// source.
        /// </summary>
        public override object ShallowCopy()
        {
            OperationValue copy = new OperationValue(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        /// <summary>
        /// Both steps run only for the exact OperationValue type, so derived types skip role setup
        /// and MakePersistent here.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (GetType() == typeof(OperationValue))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(OperationValue))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Base initialization runs first, then role setup for the exact type only, then the Name
        /// listener is subscribed.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (GetType() == typeof(OperationValue))
            {
                InitializeSubsettedRolls();
            }
            UpdateInternalStructureChangedListeners();
        }

        /// <summary>
        /// Only the queue length is a primitive that this class copies itself.
        /// </summary>
        private void InitializePrimitivesForCopy(OperationValue source)
        {
            serverQueueLength = source.serverQueueLength;
        }

        #endregion

        #region Serializablecontainerclass: OperationComSpecContainer

        /// <summary>
        /// Container class for serialization of the communication spec information
        /// </summary>
        /// <remarks>
        /// <para>This class is part of the public torneTec.SystemDesk.Entities API.</para>
        /// </remarks>
        [Serializable()]
        public class OperationComSpecContainer
        {
            #region Fields


            /// <summary>
            /// Null when the parameterless constructor was used; there is no setter to assign it
            /// later.
            /// </summary>
            private OperationValue selectedElement;


            #endregion

            #region Constructor

            /// <summary>
            /// Creates new <see cref="OperationComSpecContainer"/> instance for (de-)serialization.
            /// </summary>
            /// <remarks>
            /// <para>The constructor is part of the public torneTec.SystemDesk.Entities API.</para>
            /// </remarks>
            public OperationComSpecContainer()
            {
            }

            /// <summary>
            /// Creates new <see cref="OperationComSpecContainer"/> instance for (de-)serialization of
            /// an OperationValue element.
            /// </summary>
            /// <param name="selectedElement">The <see cref="OperationValue"/> inclusive its children</param>
            public OperationComSpecContainer(OperationValue selectedElement)
            {
                this.selectedElement = selectedElement;
            }


            #endregion

            #region Properties


            /// <summary>
            /// Gets the element selected for serialization into the com spec file.
            /// </summary>
            public OperationValue SelectedElement
            {
                // Read-only; the element can be set only through the constructor.
                get { return selectedElement; }
            }


            #endregion


        }


        #endregion
    }

    #endregion
}
