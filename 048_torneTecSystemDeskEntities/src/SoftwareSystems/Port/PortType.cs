/*
 * Models a port type whose provided and required interface parts are held in six direction lists
 * (sender and receiver, server and clients, mode sender and mode receiver). These are grouped into
 * three per-kind union lists and one top interface list. Each list, class and flag property reads
 * through a private TryGet method, which runs a CheckGet chain (for example Clients, then
 * ClientServerInterfaces, then Interfaces, then EntityParts) and returns the field only if it
 * passes. The port class, dialog icon and required and service flags are recomputed from list
 * contents on every read. Sort choices live both in three boolean fields and on the lists, and the
 * fields are what copying and re-initialisation carry forward.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Provided parts are kept in Sender, Server and ModeSender, and Required parts in Receiver,
    /// Clients and ModeReceiver. RemoveInterface, CheckRemoveInterface, ChangeInterfaceDirection,
    /// CopyGuiSelection and the mode lists' CreateNew and AddInstance all rely on this mapping.
    /// Code that adds parts must keep it, or removal and direction changes will search the wrong
    /// list.
    /// </summary>
    [Serializable]
    public abstract class PortType : SoftwareSystemEntityType, IPortType, IPropertyDialogElement, IPort, IPortInfomation, IChildSortableEntity
    {
        /// <summary>
        /// Names of the Gui-suffixed properties. The CheckGet methods below pass the same text as
        /// string literals to PropertyErrorMessages.Remove, so renaming a Gui property means
        /// changing both the constant and the matching literal.
        /// </summary>
        private const string ClientServerInterfacesPropertyName = "ClientServerInterfacesGui";
        private const string ClientsPropertyName = "ClientsGui";
        private const string InterfacesPropertyName = "InterfacesGui";
        private const string IsRequiredInterfaceIncludedPropertyName = "IsRequiredInterfaceIncludedGui";
        private const string IsServiceInterfaceIncludedPropertyName = "IsServiceInterfaceIncludedGui";
        private const string ModeReceiverPropertyName = "ModeReceiverGui";
        private const string ModeSenderPropertyName = "ModeSenderGui";
        private const string ModeSwitchInterfacesPropertyName = "ModeSwitchInterfacesGui";
        private const string PortClassPropertyName = "PortClassGui";
        private const string ReceiverPropertyName = "ReceiverGui";
        private const string SenderPropertyName = "SenderGui";
        private const string SenderReceiverInterfacesPropertyName = "SenderReceiverInterfacesGui";
        private const string ServerPropertyName = "ServerGui";
        /// <summary>
        /// Per-direction lists. Each of the six is built in Initialize with this port as namespace
        /// context, or copied from a source port in the copy constructor. Its private Get method
        /// hands it out unchanged.
        /// </summary>
        private ClientInterfaceList clients;
        /// <summary>
        /// Per-kind union lists, created without a namespace context. InitializeSubsettedRolls
        /// registers the two matching direction lists into each one, but only for an
        /// AssemblyPortType.
        /// </summary>
        private UnionNamedEntityList<ClientServerInterfacePart> clientServerInterfaces;
        /// <summary>
        /// Top union list. For an AssemblyPortType it is registered in EntityParts and covers the
        /// three per-kind unions. Its ListChanged event is what raises the PortClass notification.
        /// </summary>
        private InterfaceList interfaces;
        /// <summary>
        /// Saved sort choice for each interface kind. SetChildsSorted writes these fields together
        /// with the lists' EnsureDefaultSorting, and InternalInitialize pushes them back onto the
        /// lists. The copy constructor and ShallowEntityUpdate copy them from a source port, so the
        /// fields are the value that survives re-initialisation.
        /// </summary>
        private bool isClientServerSorted;
        private bool isModeSwitchSorted;
        private bool isSenderReceiverSorted;
        private ModeReceiverInterfaceList modeReceiver;
        private ModeSenderInterfaceList modeSender;
        private UnionNamedEntityList<ModeSwitchInterfacePart> modeSwitchInterfaces;
        private ReceiverInterfaceList receiver;
        private SenderInterfaceList sender;
        private UnionNamedEntityList<SenderReceiverInterfacePart> senderReceiverInterfaces;
        private ServerInterfaceList server;

        /// <summary>
        /// Static icon for the entity kind. It yields the image of the same
        /// PortInfomation.DefaultIcon pair that DefaultImageInformation returns, so both always
        /// agree.
        /// </summary>
        public static Image DefaultEntityIcon =>
            PortInfomation.DefaultIcon.Value;

        /// <summary>
        /// Copies the three sort fields from the source before the base update runs. The cast
        /// requires the source to be a PortType, otherwise it throws InvalidCastException. Only the
        /// stored fields change here; the lists' EnsureDefaultSorting is not touched.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((PortType) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Named construction path. The name must pass the C-identifier check with haltExecution
        /// before any list exists. InitializeByConstructor then creates the lists and applies the
        /// flags and the change handler. The flags still hold their default false at that point, so
        /// a new port starts with sorting off for all three kinds.
        /// </summary>
        internal PortType(string name, LibraryFolder owner) : base(name, owner)
        {
            base.InternalCheckSetNameCIdentifier(name, ErrorHandlingEnum.haltExecution, null);
            this.InitializeByConstructor();
        }

        /// <summary>
        /// A rename must pass the base name rules and then the C-identifier rule. Because
        /// &amp;&amp; short-circuits, the identifier check is skipped when the base check fails, so
        /// it adds no second message.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            (base.InternalCheckSetName(value, errorHandling, messages) && base.InternalCheckSetNameCIdentifier(value, errorHandling, messages));

        /// <summary>
        /// Moves a part to the list for the requested direction by calling MoveTo on the list of
        /// the opposite direction, with the target list as argument. For a sender-receiver part,
        /// Provided moves it from Receiver to Sender and Required from Sender to Receiver.
        /// Client-server parts move between Clients and Server, and mode-switch parts between
        /// ModeReceiver and ModeSender. Any other direction value, or any other part type, leaves
        /// every list unchanged.
        /// </summary>
        internal void ChangeInterfaceDirection(InterfaceClass direction, InterfacePart interfacePart)
        {
            if (interfacePart is SenderReceiverInterfacePart)
            {
                // Each list is read through its halting property, so a failed check chain on the
                // port stops the move before MoveTo is reached.
                switch (direction)
                {
                    case InterfaceClass.Provided:
                        this.Receiver.MoveTo((SenderReceiverInterfacePart) interfacePart, this.Sender);
                        break;

                    case InterfaceClass.Required:
                        this.Sender.MoveTo((SenderReceiverInterfacePart) interfacePart, this.Receiver);
                        break;
                }
            }
            else if (interfacePart is ClientServerInterfacePart)
            {
                switch (direction)
                {
                    case InterfaceClass.Provided:
                        this.Clients.MoveTo((ClientServerInterfacePart) interfacePart, this.Server);
                        break;

                    case InterfaceClass.Required:
                        this.Server.MoveTo((ClientServerInterfacePart) interfacePart, this.Clients);
                        break;
                }
            }
            else if (interfacePart is ModeSwitchInterfacePart)
            {
                switch (direction)
                {
                    case InterfaceClass.Provided:
                        this.ModeReceiver.MoveTo((ModeSwitchInterfacePart) interfacePart, this.ModeSender);
                        break;

                    case InterfaceClass.Required:
                        this.ModeSender.MoveTo((ModeSwitchInterfacePart) interfacePart, this.ModeReceiver);
                        break;
                }
            }
        }

        /// <summary>
        /// Creates all ten lists and nothing else; the six direction lists get this port as
        /// namespace context. It neither applies the sort flags nor subscribes to
        /// interfaces.ListChanged. InternalInitialize must follow, either directly through
        /// InitializeByConstructor or later through InitializeByORMapper.
        /// </summary>
        private void Initialize()
        {
            this.modeSender = new ModeSenderInterfaceList(this);
            this.modeReceiver = new ModeReceiverInterfaceList(this);
            this.clients = new ClientInterfaceList(this);
            this.server = new ServerInterfaceList(this);
            this.sender = new SenderInterfaceList(this);
            this.receiver = new ReceiverInterfaceList(this);
            this.modeSwitchInterfaces = new UnionNamedEntityList<ModeSwitchInterfacePart>();
            this.senderReceiverInterfaces = new UnionNamedEntityList<SenderReceiverInterfacePart>();
            this.clientServerInterfaces = new UnionNamedEntityList<ClientServerInterfacePart>();
            this.interfaces = new InterfaceList();
        }

        /// <summary>
        /// Pushes the three stored sort flags onto the paired lists; both sender-receiver lists
        /// share isSenderReceiverSorted, and so on. It then subscribes the PortClass notifier. It
        /// must run after Initialize, because it dereferences every list field.
        /// </summary>
        private void InternalInitialize()
        {
            this.sender.EnsureDefaultSorting = this.isSenderReceiverSorted;
            this.receiver.EnsureDefaultSorting = this.isSenderReceiverSorted;
            this.clients.EnsureDefaultSorting = this.isClientServerSorted;
            this.server.EnsureDefaultSorting = this.isClientServerSorted;
            this.modeReceiver.EnsureDefaultSorting = this.isModeSwitchSorted;
            this.modeSender.EnsureDefaultSorting = this.isModeSwitchSorted;
            // Each call adds one subscription. InternalInitialize therefore runs once per instance
            // on either initialisation path; a second call would double every PortClass
            // notification.
            this.interfaces.ListChanged += new ListChangedEventHandler(this.InterfacesListChanged);
        }

        /// <summary>
        /// PortClass has no backing field and is recomputed from list counts on every read. Raising
        /// a change for it here lets bound views refresh when the interface list changes.
        /// NotifyPropertyChangedSetsIsDirty.no is passed so that this derived change does not set
        /// the dirty flag.
        /// </summary>
        private void InterfacesListChanged(object sender, ListChangedEventArgs e)
        {
            this.NotifyPropertyChanged("PortClass", NotifyPropertyChangedSetsIsDirty.no);
        }

        /// <summary>
        /// Classifies the port from the counts of its six direction lists, checked in a fixed
        /// order: Sender, Receiver, Clients, Server, ModeSender, ModeReceiver. Each non-empty list
        /// either sets a single or Multi kind, combines with its one pair partner seen earlier, or
        /// falls to MultiPort. Example: Sender 2 and Receiver 1 give MultiSender, then
        /// SenderReceiver. Clients 1 and Server 3 give Client, then ClientServer. Receiver 1 and
        /// Server 1 give Receiver, then MultiPort.
        /// </summary>
        private PortClassEnum GetPortClass()
        {
            // SinglePort is both the starting point and the result for a port with no parts. Any
            // later step that still finds SinglePort knows every earlier list was empty.
            PortClassEnum portClass = PortClassEnum.SinglePort;
            if (this.Sender.Count > 0)
            {
                // A count of 1 gives Sender; 2 or more give MultiSender.
                portClass = (this.Sender.Count == 1) ? PortClassEnum.Sender : PortClassEnum.MultiSender;
            }
            // Receiver pairs only with Sender or MultiSender, and the switch needs no other case
            // because Sender is the only list checked before it. The Receiver count does not
            // affect a combined result: Sender 1 with Receiver 5 is still SenderReceiver.
            if (this.Receiver.Count > 0)
            {
                switch (portClass)
                {
                    case PortClassEnum.SinglePort:
                        portClass = (this.Receiver.Count == 1) ? PortClassEnum.Receiver : PortClassEnum.MultiReceiver;
                        break;

                    case PortClassEnum.Sender:
                    case PortClassEnum.MultiSender:
                        portClass = PortClassEnum.SenderReceiver;
                        break;
                }
            }
            // Clients has no partner before it, so any earlier kind, SenderReceiver included,
            // becomes MultiPort. For example, Sender 1 and Clients 1 give MultiPort.
            if (this.Clients.Count > 0)
            {
                if (portClass == PortClassEnum.SinglePort)
                {
                    portClass = (this.Clients.Count == 1) ? PortClassEnum.Client : PortClassEnum.MultiClient;
                }
                else
                {
                    portClass = PortClassEnum.MultiPort;
                }
            }
            // Server combines into ClientServer only after Client or MultiClient. After any sender
            // or receiver kind, or after MultiPort, it gives MultiPort.
            if (this.Server.Count > 0)
            {
                if (portClass == PortClassEnum.SinglePort)
                {
                    portClass = (this.Server.Count == 1) ? PortClassEnum.Server : PortClassEnum.MultiServer;
                }
                else if ((portClass == PortClassEnum.MultiClient) || (portClass == PortClassEnum.Client))
                {
                    portClass = PortClassEnum.ClientServer;
                }
                else
                {
                    portClass = PortClassEnum.MultiPort;
                }
            }
            // Like Clients, ModeSender opens a new pair. On an otherwise empty port it gives
            // ModeSwitchSender for 1 or MultiModeSwitchSender for 2 or more. After any other kind,
            // for example ClientServer, it gives MultiPort.
            if (this.ModeSender.Count > 0)
            {
                if (portClass == PortClassEnum.SinglePort)
                {
                    portClass = (this.ModeSender.Count == 1) ? PortClassEnum.ModeSwitchSender : PortClassEnum.MultiModeSwitchSender;
                }
                else
                {
                    portClass = PortClassEnum.MultiPort;
                }
            }
            // Last step. Alone, ModeReceiver gives ModeSwitchReceiver or MultiModeSwitchReceiver,
            // and after a mode-switch sender kind it gives ModeSwitch. Any other earlier kind
            // gives MultiPort. Once MultiPort is reached, no later branch can leave it, since
            // every non-SinglePort branch yields either MultiPort or a pair result from its own
            // partner.
            if (this.ModeReceiver.Count > 0)
            {
                if (portClass == PortClassEnum.SinglePort)
                {
                    portClass = (this.ModeReceiver.Count == 1) ? PortClassEnum.ModeSwitchReceiver : PortClassEnum.MultiModeSwitchReceiver;
                }
                else if ((portClass == PortClassEnum.MultiModeSwitchSender) || (portClass == PortClassEnum.ModeSwitchSender))
                {
                    portClass = PortClassEnum.ModeSwitch;
                }
                else
                {
                    portClass = PortClassEnum.MultiPort;
                }
            }
            return portClass;
        }

        /// <summary>
        /// Returns true as soon as one part's InterfaceEntityType reports IsService; an empty
        /// Interfaces list gives false. It reads InterfaceEntityType directly, so
        /// InternalCheckGetIsServiceInterfaceIncluded is what guards those reads when the call
        /// comes through TryGetIsServiceInterfaceIncluded.
        /// </summary>
        private bool GetIsServiceInterfaceIncluded()
        {
            foreach (InterfacePart part in this.Interfaces)
            {
                if (part.InterfaceEntityType.IsService)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks that Interfaces is readable and then that each part's InterfaceEntityType is
        /// readable, combining everything into one result. The part loop runs only if the list
        /// check passed.
        /// </summary>
        internal bool InternalCheckGetIsServiceInterfaceIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = this.CheckGetInterfaces(errorHandling, messages);
            if (flag)
            {
                foreach (InterfacePart part in this.Interfaces)
                {
                    // Because && short-circuits, the loop keeps iterating after the first failing
                    // part but calls no further CheckGetInterfaceEntityType. At most one part
                    // failure is therefore reported per call.
                    flag = flag && part.CheckGetInterfaceEntityType(errorHandling, messages);
                }
            }
            return flag;
        }

        /// <summary>
        /// True when any Required-side list (Receiver, Clients or ModeReceiver) is non-empty. A
        /// port with only Provided parts, for example Sender 2 and Server 1, gives false.
        /// </summary>
        private bool GetIsRequiredInterfaceIncluded() => 
            ((this.Receiver.Count > 0) || (this.Clients.Count > 0)) || (this.ModeReceiver.Count > 0);

        /// <summary>
        /// The client flag is readable exactly when the Clients list is, so this reuses that check
        /// chain, including its error-message handling.
        /// </summary>
        internal bool CheckGetIsClientIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            this.CheckGetClients(errorHandling, messages);

        /// <summary>
        /// Reads Clients through the halting property, so a failing check is not turned into false
        /// here. IsServerIncluded below does the same with Server.
        /// </summary>
        public bool IsClientIncluded =>
            (this.Clients.Count > 0);

        internal bool CheckGetIsServerIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            this.CheckGetServer(errorHandling, messages);

        public bool IsServerIncluded =>
            (this.Server.Count > 0);

        /// <summary>
        /// Searches each interface part's InterfaceElements and returns true for the first part
        /// that contains the element. With no parts, or no match, the result is false.
        /// </summary>
        public bool IsInterfaceElementIncluded(InterfaceElementPart element)
        {
            foreach (InterfacePart part in this.Interfaces)
            {
                if (part.InterfaceElements.Contains(element))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Picks the list by part kind and InterfaceMode. Provided goes to Sender, Server or
        /// ModeSender; any other mode goes to Receiver, Clients or ModeReceiver. A part of another
        /// kind returns false without touching a list. Otherwise the result is the chosen list's
        /// own Remove result, so a part sitting in the list of the other direction is not found.
        /// </summary>
        public bool RemoveInterface(InterfacePart interfacePart)
        {
            // A null part fails this assertion before any type test runs.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(interfacePart, "interfacePart");
            if (interfacePart is SenderReceiverInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.Sender.Remove(interfacePart as SenderReceiverInterfacePart);
                }
                return this.Receiver.Remove(interfacePart as SenderReceiverInterfacePart);
            }
            if (interfacePart is ClientServerInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.Server.Remove(interfacePart as ClientServerInterfacePart);
                }
                return this.Clients.Remove(interfacePart as ClientServerInterfacePart);
            }
            if (interfacePart is ModeSwitchInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.ModeSender.Remove(interfacePart as ModeSwitchInterfacePart);
                }
                return this.ModeReceiver.Remove(interfacePart as ModeSwitchInterfacePart);
            }
            return false;
        }

        /// <summary>
        /// Mirrors RemoveInterface but asks the selected list's CheckRemove instead of removing, so
        /// both consult the same list for the same part. Only the messages are passed on to
        /// CheckRemove. A part of another kind yields false.
        /// </summary>
        public bool CheckRemoveInterface(InterfacePart interfacePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(interfacePart, "interfacePart");
            if (interfacePart is SenderReceiverInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.Sender.CheckRemove(interfacePart as SenderReceiverInterfacePart, messages);
                }
                return this.Receiver.CheckRemove(interfacePart as SenderReceiverInterfacePart, messages);
            }
            if (interfacePart is ClientServerInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.Server.CheckRemove(interfacePart as ClientServerInterfacePart, messages);
                }
                return this.Clients.CheckRemove(interfacePart as ClientServerInterfacePart, messages);
            }
            if (interfacePart is ModeSwitchInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return this.ModeSender.CheckRemove(interfacePart as ModeSwitchInterfacePart, messages);
                }
                return this.ModeReceiver.CheckRemove(interfacePart as ModeSwitchInterfacePart, messages);
            }
            return false;
        }

        /// <summary>
        /// Returns the base image dictionary with PortInfomation.AllIcons added through AddRange.
        /// </summary>
        public override EntityImageDictionary EntityImages =>
            base.EntityImages.AddRange(PortInfomation.AllIcons);

        /// <summary>
        /// Picks the dialog icon from the computed PortClass. Single and Multi variants share one
        /// icon. MultiPort, SinglePort and any value not listed fall back to the default icon.
        /// PortClass is read through the halting property, so each call recounts all six lists.
        /// </summary>
        public Image GetDefaultDialogImageInformation()
        {
            switch (this.PortClass)
            {
                case PortClassEnum.Client:
                case PortClassEnum.MultiClient:
                    return PortInfomation.ClientPortIcon.Value;

                case PortClassEnum.MultiPort:
                    return PortInfomation.DefaultIcon.Value;

                case PortClassEnum.Receiver:
                case PortClassEnum.MultiReceiver:
                    return PortInfomation.ReceiverPortIcon.Value;

                case PortClassEnum.Sender:
                case PortClassEnum.MultiSender:
                    return PortInfomation.SenderPortIcon.Value;

                case PortClassEnum.ModeSwitchReceiver:
                case PortClassEnum.MultiModeSwitchReceiver:
                    return PortInfomation.ModeReceiverPortIcon.Value;

                case PortClassEnum.ModeSwitchSender:
                case PortClassEnum.MultiModeSwitchSender:
                    return PortInfomation.ModeSenderPortIcon.Value;

                case PortClassEnum.Server:
                case PortClassEnum.MultiServer:
                    return PortInfomation.ServerPortIcon.Value;

                case PortClassEnum.SinglePort:
                    return PortInfomation.DefaultIcon.Value;

                // A combined client-server port shows the client icon. There is no separate
                // combined icon here, unlike the sender-receiver and mode-switch pairs.
                case PortClassEnum.ClientServer:
                    return PortInfomation.ClientPortIcon.Value;

                case PortClassEnum.SenderReceiver:
                    return PortInfomation.SenderReceiverPortIcon.Value;

                case PortClassEnum.ModeSwitch:
                    return PortInfomation.ModeSenderReceiverPortIcon.Value;
            }
            return PortInfomation.DefaultIcon.Value;
        }

        /// <summary>
        /// Always the default pair, whatever the port class. The class-dependent choice is made
        /// only by GetDefaultDialogImageInformation.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation =>
            PortInfomation.DefaultIcon;

        /// <summary>
        /// A null type stands for all kinds and counts as sortable. Apart from null, only the three
        /// interface-part types are sortable.
        /// </summary>
        public bool AreChildsSortable(Type type)
        {
            if (((type == null) || type.Equals(typeof(SenderReceiverInterfacePart))) || (type.Equals(typeof(ClientServerInterfacePart)) || type.Equals(typeof(ModeSwitchInterfacePart))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the lists' EnsureDefaultSorting, not the stored fields, so the answer reflects the
        /// lists' current state. A kind counts as sorted only if both of its lists are. null asks
        /// about all six lists, and any other type gives false.
        /// </summary>
        public bool AreChildsSorted(Type type)
        {
            if (type == null)
            {
                return ((((this.sender.EnsureDefaultSorting && this.receiver.EnsureDefaultSorting) && this.clients.EnsureDefaultSorting) && this.server.EnsureDefaultSorting) && this.modeReceiver.EnsureDefaultSorting) && this.modeSender.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(SenderReceiverInterfacePart)))
            {
                return (this.sender.EnsureDefaultSorting && this.receiver.EnsureDefaultSorting);
            }
            if (type.Equals(typeof(ClientServerInterfacePart)))
            {
                return (this.clients.EnsureDefaultSorting && this.server.EnsureDefaultSorting);
            }
            return (type.Equals(typeof(ModeSwitchInterfacePart)) && (this.modeReceiver.EnsureDefaultSorting && this.modeSender.EnsureDefaultSorting));
        }

        /// <summary>
        /// Sets the stored field and both lists for the kind in one step. Writing the field keeps
        /// the choice alive across InternalInitialize and copying, which read the field. null sets
        /// all three kinds, and an unknown type changes nothing. Example:
        /// (typeof(ClientServerInterfacePart), true) sets isClientServerSorted, clients and server,
        /// and leaves the other four lists as they were.
        /// </summary>
        public void SetChildsSorted(Type type, bool value)
        {
            if (type == null)
            {
                this.isSenderReceiverSorted = value;
                this.sender.EnsureDefaultSorting = value;
                this.receiver.EnsureDefaultSorting = value;
                this.isClientServerSorted = value;
                this.clients.EnsureDefaultSorting = value;
                this.server.EnsureDefaultSorting = value;
                this.isModeSwitchSorted = value;
                this.modeReceiver.EnsureDefaultSorting = value;
                this.modeSender.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(SenderReceiverInterfacePart)))
            {
                this.isSenderReceiverSorted = value;
                this.sender.EnsureDefaultSorting = value;
                this.receiver.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(ClientServerInterfacePart)))
            {
                this.isClientServerSorted = value;
                this.clients.EnsureDefaultSorting = value;
                this.server.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(ModeSwitchInterfacePart)))
            {
                this.isModeSwitchSorted = value;
                this.modeReceiver.EnsureDefaultSorting = value;
                this.modeSender.EnsureDefaultSorting = value;
            }
        }

        /// <summary>
        /// Pastes copies of selected interface parts into this port. Each InterfacePart key of
        /// topLevelElements is deep-copied with one shared DeepCopyProtocol. Its entry is set to
        /// the copy, and the copy is added to the list matching its kind and InterfaceMode.
        /// Afterwards, each subElements key that the protocol copied is mapped to its copy, so
        /// callers can find the pasted counterpart of nested elements.
        /// </summary>
        internal void CopyGuiSelection(Hashtable topLevelElements, Hashtable subElements)
        {
            DeepCopyProtocol copyProtocol = new DeepCopyProtocol();
            // The keys are snapshotted first because the loop writes topLevelElements[part].
            // Assigning through a Hashtable indexer while enumerating its Keys would invalidate
            // the enumerator.
            ArrayList list = new ArrayList(topLevelElements.Keys);
            foreach (object element in list)
            {
                // Keys that are not an InterfacePart keep their original value and are not pasted.
                if (element is InterfacePart)
                {
                    InterfacePart part = (InterfacePart) element;
                    InterfacePart copy = part.DeepCopy(copyProtocol) as InterfacePart;
                    // The same protocol serves every selected part, so an object reached from two
                    // selected parts is copied only once. UpdateUnresolvedObjectReferences is
                    // called after each part's copy rather than once at the end.
                    copyProtocol.UpdateUnresolvedObjectReferences();
                    topLevelElements[part] = copy;
                    // Routing follows the port's direction mapping. Required client-server goes to
                    // Clients and Provided to Server. Provided sender-receiver goes to Sender and
                    // Required to Receiver. Provided mode-switch goes to ModeSender and Required
                    // to ModeReceiver. A copy with any other mode is still recorded in
                    // topLevelElements but is added to no list.
                    if ((copy is ClientServerInterfacePart) && (copy.InterfaceMode == InterfaceClass.Required))
                    {
                        this.Clients.Add((ClientServerInterfacePart) copy);
                        continue;
                    }
                    if ((copy is ClientServerInterfacePart) && (copy.InterfaceMode == InterfaceClass.Provided))
                    {
                        this.Server.Add((ClientServerInterfacePart) copy);
                        continue;
                    }
                    if ((copy is SenderReceiverInterfacePart) && (copy.InterfaceMode == InterfaceClass.Provided))
                    {
                        this.Sender.Add((SenderReceiverInterfacePart) copy);
                        continue;
                    }
                    if ((copy is SenderReceiverInterfacePart) && (copy.InterfaceMode == InterfaceClass.Required))
                    {
                        this.Receiver.Add((SenderReceiverInterfacePart) copy);
                        continue;
                    }
                    if ((copy is ModeSwitchInterfacePart) && (copy.InterfaceMode == InterfaceClass.Provided))
                    {
                        this.ModeSender.Add((ModeSwitchInterfacePart) copy);
                        continue;
                    }
                    if ((copy is ModeSwitchInterfacePart) && (copy.InterfaceMode == InterfaceClass.Required))
                    {
                        this.ModeReceiver.Add((ModeSwitchInterfacePart) copy);
                    }
                }
            }
            // Only keys already present in subElements are overwritten. Protocol entries without a
            // matching key are not added, and subElements keys the protocol never copied keep
            // their old values.
            foreach (object key in copyProtocol.Keys)
            {
                if (subElements.ContainsKey(key))
                {
                    subElements[key] = copyProtocol[key];
                }
            }
        }

        protected override bool QualifiedNameNeedsLocalType =>
            false;

        /// <summary>
        /// A port type is not browsable itself. VisibleQualifiedName and GetVisibleEntity hand
        /// visibility over to the owning part.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity =>
            false;

        /// <summary>
        /// With a readable name and a readable, non-null owner, the owner's VisibleQualifiedName is
        /// used, with the owner taken as a PortPart. With no owner, the result is a Pathname of
        /// this name alone. If the name check fails, it is an empty Pathname.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // Each check here gets an empty message array, so no message container receives
                // output from these reads.
                if (this.CheckGetName(new EntityMessageContainer[0]))
                {
                    if (this.CheckGetOwner(new EntityMessageContainer[0]) && (this.Owner != null))
                    {
                        return (this.Owner as PortPart).VisibleQualifiedName;
                    }
                    return new Pathname(base.Name);
                }
                return new Pathname();
            }
        }

        /// <summary>
        /// Delegates to the owner, taken as a SoftwareSystemEntityPart, when the owner is readable
        /// and set. Otherwise it returns null, meaning there is no visible entity to show.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (this.CheckGetOwner(new EntityMessageContainer[0]) && (this.Owner != null))
            {
                return (this.Owner as SoftwareSystemEntityPart).GetVisibleEntity();
            }
            return null;
        }

        /// <summary>
        /// Mapper construction path. Only Initialize runs here, so the lists exist, but the sort
        /// flags and the ListChanged handler are applied only when InitializeByORMapper runs. Until
        /// then, changes to the interface list raise no PortClass notification.
        /// </summary>
        public PortType(ORInitialize init) : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copies every list with the same copy kind, then the sort fields, then subscribes the
        /// PortClass notifier to the new interface list. InternalInitialize is not called, so the
        /// lists' EnsureDefaultSorting is left as the list copies produce it rather than being
        /// reapplied from the fields.
        /// </summary>
        protected PortType(PortType source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string message;
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // All deep copies share one protocol. For the nested list types, DeepCopy
                    // returns a list that is already in the protocol instead of copying it again.
                    this.senderReceiverInterfaces = source.senderReceiverInterfaces.DeepCopy(copyProtocol) as UnionNamedEntityList<SenderReceiverInterfacePart>;
                    this.sender = source.sender.DeepCopy(copyProtocol) as SenderInterfaceList;
                    this.receiver = source.receiver.DeepCopy(copyProtocol) as ReceiverInterfaceList;
                    this.interfaces = source.interfaces.DeepCopy(copyProtocol) as InterfaceList;
                    this.server = source.server.DeepCopy(copyProtocol) as ServerInterfaceList;
                    this.clients = source.clients.DeepCopy(copyProtocol) as ClientInterfaceList;
                    this.clientServerInterfaces = source.clientServerInterfaces.DeepCopy(copyProtocol) as UnionNamedEntityList<ClientServerInterfacePart>;
                    this.modeSwitchInterfaces = source.modeSwitchInterfaces.DeepCopy(copyProtocol) as UnionNamedEntityList<ModeSwitchInterfacePart>;
                    this.modeReceiver = source.modeReceiver.DeepCopy(copyProtocol) as ModeReceiverInterfaceList;
                    this.modeSender = source.modeSender.DeepCopy(copyProtocol) as ModeSenderInterfaceList;
                    this.InitializePrimitivesForCopy(source);
                    // The handler is attached to the copied list, not the source's, so each copy
                    // raises its own PortClass notifications.
                    this.interfaces.ListChanged += new ListChangedEventHandler(this.InterfacesListChanged);
                    return;

                // A shallow copy builds new list objects through each list's ShallowCopy, which
                // passes no protocol.
                case CopyKind.ShallowCopy:
                    this.senderReceiverInterfaces = source.senderReceiverInterfaces.ShallowCopy() as UnionNamedEntityList<SenderReceiverInterfacePart>;
                    this.sender = source.sender.ShallowCopy() as SenderInterfaceList;
                    this.receiver = source.receiver.ShallowCopy() as ReceiverInterfaceList;
                    this.interfaces = source.interfaces.ShallowCopy() as InterfaceList;
                    this.server = source.server.ShallowCopy() as ServerInterfaceList;
                    this.clients = source.clients.ShallowCopy() as ClientInterfaceList;
                    this.clientServerInterfaces = source.clientServerInterfaces.ShallowCopy() as UnionNamedEntityList<ClientServerInterfacePart>;
                    this.modeSwitchInterfaces = source.modeSwitchInterfaces.ShallowCopy() as UnionNamedEntityList<ModeSwitchInterfacePart>;
                    this.modeReceiver = source.modeReceiver.ShallowCopy() as ModeReceiverInterfaceList;
                    this.modeSender = source.modeSender.ShallowCopy() as ModeSenderInterfaceList;
                    this.InitializePrimitivesForCopy(source);
                    this.interfaces.ListChanged += new ListChangedEventHandler(this.InterfacesListChanged);
                    return;
            }
            // Reached only when copyKind is neither DeepCopy nor ShallowCopy. The exception
            // abandons the partly built copy.
            message = $"{copyKind} is not a valid enum for CopyKind";
            throw new ArgumentException(message);
        }

        /// <summary>
        /// The public check entry points use returnFalse, so a failed check reports false instead
        /// of halting.
        /// </summary>
        public virtual bool CheckGetClients(params EntityMessageContainer[] messages) => 
            this.CheckGetClients(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// With removeGetErrorMessage, any stored error for ClientsGui is dropped first. The chain
        /// then runs through ClientServerInterfaces, Interfaces and EntityParts, and finally this
        /// property's own hook. &amp;&amp; stops at the first failing link, so later links are not
        /// checked.
        /// </summary>
        internal virtual bool CheckGetClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ClientsGui");
            }
            return (this.CheckGetClientServerInterfaces(errorHandling, messages) && this.InternalCheckGetClients(errorHandling, messages));
        }

        public virtual bool CheckGetClientServerInterfaces(params EntityMessageContainer[] messages) => 
            this.CheckGetClientServerInterfaces(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Middle link for both client-server lists: Clients and Server each reach Interfaces
        /// through here.
        /// </summary>
        internal virtual bool CheckGetClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ClientServerInterfacesGui");
            }
            return (this.CheckGetInterfaces(errorHandling, messages) && this.InternalCheckGetClientServerInterfaces(errorHandling, messages));
        }

        public virtual bool CheckGetInterfaces(params EntityMessageContainer[] messages) => 
            this.CheckGetInterfaces(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Root of every list check: the base's EntityParts check must pass before the interface
        /// hook runs. Every list check and the service-flag check pass through here; the PortClass
        /// and required-flag checks do not.
        /// </summary>
        internal virtual bool CheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("InterfacesGui");
            }
            return (this.CheckGetEntityParts(errorHandling, messages) && this.InternalCheckGetInterfaces(errorHandling, messages));
        }

        /// <summary>
        /// Nothing is checked here, because the flag only counts lists through the halting
        /// properties. The method returns true after optionally clearing the stored message.
        /// </summary>
        internal bool CheckGetIsRequiredInterfaceIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("IsRequiredInterfaceIncludedGui");
            }
            return true;
        }

        public bool CheckGetIsRequiredInterfaceIncluded(params EntityMessageContainer[] messages) => 
            this.CheckGetIsRequiredInterfaceIncluded(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Unlike the list checks, this also validates each part's interface type through
        /// InternalCheckGetIsServiceInterfaceIncluded, because computing the flag reads those
        /// types.
        /// </summary>
        internal bool CheckGetIsServiceInterfaceIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("IsServiceInterfaceIncludedGui");
            }
            return this.InternalCheckGetIsServiceInterfaceIncluded(errorHandling, messages);
        }

        public bool CheckGetIsServiceInterfaceIncluded(params EntityMessageContainer[] messages) => 
            this.CheckGetIsServiceInterfaceIncluded(ErrorHandlingEnum.returnFalse, messages);

        public virtual bool CheckGetModeReceiver(params EntityMessageContainer[] messages) => 
            this.CheckGetModeReceiver(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Same pattern on the mode-switch side: the mode union must be readable, and that in turn
        /// needs Interfaces.
        /// </summary>
        internal virtual bool CheckGetModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ModeReceiverGui");
            }
            return (this.CheckGetModeSwitchInterfaces(errorHandling, messages) && this.InternalCheckGetModeReceiver(errorHandling, messages));
        }

        public virtual bool CheckGetModeSender(params EntityMessageContainer[] messages) => 
            this.CheckGetModeSender(ErrorHandlingEnum.returnFalse, messages);

        internal virtual bool CheckGetModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ModeSenderGui");
            }
            return (this.CheckGetModeSwitchInterfaces(errorHandling, messages) && this.InternalCheckGetModeSender(errorHandling, messages));
        }

        public virtual bool CheckGetModeSwitchInterfaces(params EntityMessageContainer[] messages) => 
            this.CheckGetModeSwitchInterfaces(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Middle link shared by ModeReceiver and ModeSender.
        /// </summary>
        internal virtual bool CheckGetModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ModeSwitchInterfacesGui");
            }
            return (this.CheckGetInterfaces(errorHandling, messages) && this.InternalCheckGetModeSwitchInterfaces(errorHandling, messages));
        }

        /// <summary>
        /// PortClass has no parent check; only its own hook runs, and that hook returns true in
        /// this class.
        /// </summary>
        internal virtual bool CheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("PortClassGui");
            }
            return this.InternalCheckGetPortClass(errorHandling, messages);
        }

        public virtual bool CheckGetPortClass(params EntityMessageContainer[] messages) => 
            this.CheckGetPortClass(ErrorHandlingEnum.returnFalse, messages);

        public virtual bool CheckGetReceiver(params EntityMessageContainer[] messages) => 
            this.CheckGetReceiver(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Receiver and Sender both go through the sender-receiver union check, which again needs
        /// Interfaces.
        /// </summary>
        internal virtual bool CheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ReceiverGui");
            }
            return (this.CheckGetSenderReceiverInterfaces(errorHandling, messages) && this.InternalCheckGetReceiver(errorHandling, messages));
        }

        public virtual bool CheckGetSender(params EntityMessageContainer[] messages) => 
            this.CheckGetSender(ErrorHandlingEnum.returnFalse, messages);

        internal virtual bool CheckGetSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("SenderGui");
            }
            return (this.CheckGetSenderReceiverInterfaces(errorHandling, messages) && this.InternalCheckGetSender(errorHandling, messages));
        }

        public virtual bool CheckGetSenderReceiverInterfaces(params EntityMessageContainer[] messages) => 
            this.CheckGetSenderReceiverInterfaces(ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Middle link shared by Receiver and Sender.
        /// </summary>
        internal virtual bool CheckGetSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("SenderReceiverInterfacesGui");
            }
            return (this.CheckGetInterfaces(errorHandling, messages) && this.InternalCheckGetSenderReceiverInterfaces(errorHandling, messages));
        }

        public virtual bool CheckGetServer(params EntityMessageContainer[] messages) => 
            this.CheckGetServer(ErrorHandlingEnum.returnFalse, messages);

        internal virtual bool CheckGetServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.removeGetErrorMessage)
            {
                base.PropertyErrorMessages.Remove("ServerGui");
            }
            return (this.CheckGetClientServerInterfaces(errorHandling, messages) && this.InternalCheckGetServer(errorHandling, messages));
        }

        /// <summary>
        /// Debug-category accessor using haltExecution. ClientsGui uses removeGetErrorMessage
        /// instead, and both return the same list object when the check passes.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public virtual ClientInterfaceList Clients
        {
            get
            {
                this.TryGetClients(out ClientInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual INamedUnionEntityList<ClientServerInterfacePart> ClientServerInterfaces
        {
            get
            {
                this.TryGetClientServerInterfaces(out INamedUnionEntityList<ClientServerInterfacePart> list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        /// <summary>
        /// Property-grid accessor whose name matches ClientsPropertyName. Reading it clears any
        /// stored error for the property before checking, and a failed check gives null. The other
        /// Gui properties below follow the same pattern.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public virtual ClientInterfaceList ClientsGui
        {
            get
            {
                this.TryGetClients(out ClientInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        /// <summary>
        /// The private getters return the fields without any check. Only the TryGet methods call
        /// them, after the check chain has passed.
        /// </summary>
        private ClientInterfaceList GetClients() => 
            this.clients;

        private INamedUnionEntityList<ClientServerInterfacePart> GetClientServerInterfaces() => 
            this.clientServerInterfaces;

        private InterfaceList GetInterfaces() => 
            this.interfaces;

        private ModeReceiverInterfaceList GetModeReceiver() => 
            this.modeReceiver;

        private ModeSenderInterfaceList GetModeSender() => 
            this.modeSender;

        private INamedUnionEntityList<ModeSwitchInterfacePart> GetModeSwitchInterfaces() => 
            this.modeSwitchInterfaces;

        private ReceiverInterfaceList GetReceiver() => 
            this.receiver;

        private SenderInterfaceList GetSender() => 
            this.sender;

        private INamedUnionEntityList<SenderReceiverInterfacePart> GetSenderReceiverInterfaces() => 
            this.senderReceiverInterfaces;

        private ServerInterfaceList GetServer() => 
            this.server;

        /// <summary>
        /// Constructor path: Initialize creates the lists, then InternalInitialize applies the
        /// still-default flags and subscribes the handler.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
        }

        /// <summary>
        /// Mapper path: the base initialisation runs first. The stored flags are then applied to
        /// the lists created in the ORInitialize constructor, and the handler is subscribed.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        /// <summary>
        /// Copies only the three boolean sort fields; the caller copies the lists separately.
        /// </summary>
        private void InitializePrimitivesForCopy(PortType source)
        {
            this.isClientServerSorted = source.isClientServerSorted;
            this.isModeSwitchSorted = source.isModeSwitchSorted;
            this.isSenderReceiverSorted = source.isSenderReceiverSorted;
        }

        /// <summary>
        /// Only an AssemblyPortType wires up the union hierarchy. Each direction list goes into its
        /// kind union, each kind union into Interfaces, and Interfaces into EntityParts. For other
        /// port types nothing is registered here, and the union lists stay as created.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            if (this is AssemblyPortType)
            {
                this.Interfaces.RegisterEntityList(this.senderReceiverInterfaces);
                this.SenderReceiverInterfaces.RegisterEntityList(this.sender);
                this.SenderReceiverInterfaces.RegisterEntityList(this.receiver);
                this.EntityParts.RegisterEntityList(this.interfaces);
                this.ClientServerInterfaces.RegisterEntityList(this.server);
                this.ClientServerInterfaces.RegisterEntityList(this.clients);
                this.Interfaces.RegisterEntityList(this.clientServerInterfaces);
                this.Interfaces.RegisterEntityList(this.modeSwitchInterfaces);
                this.ModeSwitchInterfaces.RegisterEntityList(this.modeReceiver);
                this.ModeSwitchInterfaces.RegisterEntityList(this.modeSender);
            }
            // The base registration runs after this type's own, whether or not this is an
            // AssemblyPortType.
            base.InitializeSubsettedRolls();
        }

        [System.ComponentModel.Category("Debug")]
        public virtual InterfaceList Interfaces
        {
            get
            {
                this.TryGetInterfaces(out InterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        /// <summary>
        /// Extension hooks at the bottom of each check chain. All return true here, so in this
        /// class a chain fails only through the base EntityParts check or, for the service flag,
        /// through a part's interface-type check.
        /// </summary>
        internal virtual bool InternalCheckGetClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        internal virtual bool InternalCheckGetServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
            true;

        /// <summary>
        /// Reads through the halting TryGet. Its check always passes, so the value is simply
        /// GetIsRequiredInterfaceIncluded's count test.
        /// </summary>
        public bool IsRequiredInterfaceIncluded
        {
            get
            {
                this.TryGetIsRequiredInterfaceIncluded(out bool flag, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return flag;
            }
        }

        /// <summary>
        /// Checks the interface list and every part's interface type before scanning the parts for
        /// a service interface.
        /// </summary>
        public bool IsServiceInterfaceIncluded
        {
            get
            {
                this.TryGetIsServiceInterfaceIncluded(out bool flag, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return flag;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual ModeReceiverInterfaceList ModeReceiver
        {
            get
            {
                this.TryGetModeReceiver(out ModeReceiverInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual ModeReceiverInterfaceList ModeReceiverGui
        {
            get
            {
                this.TryGetModeReceiver(out ModeReceiverInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual ModeSenderInterfaceList ModeSender
        {
            get
            {
                this.TryGetModeSender(out ModeSenderInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual ModeSenderInterfaceList ModeSenderGui
        {
            get
            {
                this.TryGetModeSender(out ModeSenderInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual INamedUnionEntityList<ModeSwitchInterfacePart> ModeSwitchInterfaces
        {
            get
            {
                this.TryGetModeSwitchInterfaces(out INamedUnionEntityList<ModeSwitchInterfacePart> list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        /// <summary>
        /// Computed on every read from the six list counts by GetPortClass, so there is no cached
        /// value to invalidate when parts are added or moved.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public virtual PortClassEnum PortClass
        {
            get
            {
                this.TryGetPortClass(out PortClassEnum portClass, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return portClass;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual ReceiverInterfaceList Receiver
        {
            get
            {
                this.TryGetReceiver(out ReceiverInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual ReceiverInterfaceList ReceiverGui
        {
            get
            {
                this.TryGetReceiver(out ReceiverInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual SenderInterfaceList Sender
        {
            get
            {
                this.TryGetSender(out SenderInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual SenderInterfaceList SenderGui
        {
            get
            {
                this.TryGetSender(out SenderInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual INamedUnionEntityList<SenderReceiverInterfacePart> SenderReceiverInterfaces
        {
            get
            {
                this.TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual INamedUnionEntityList<SenderReceiverInterfacePart> SenderReceiverInterfacesGui
        {
            get
            {
                this.TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Debug")]
        public virtual ServerInterfaceList Server
        {
            get
            {
                this.TryGetServer(out ServerInterfaceList list, ErrorHandlingEnum.haltExecution, new EntityMessageContainer[0]);
                return list;
            }
        }

        [System.ComponentModel.Category("Content")]
        public virtual ServerInterfaceList ServerGui
        {
            get
            {
                this.TryGetServer(out ServerInterfaceList list, ErrorHandlingEnum.removeGetErrorMessage, new EntityMessageContainer[0]);
                return list;
            }
        }

        /// <summary>
        /// Shared TryGet pattern: run the check with the given error handling, and return the field
        /// only if it passes. Otherwise return false with a null list. Every list TryGet below
        /// follows this pattern.
        /// </summary>
        private bool TryGetClients(out ClientInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetClients(errorHandling, messages))
            {
                value = this.GetClients();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        /// <summary>
        /// Public form using returnFalse, so callers get false and a null list instead of halting.
        /// </summary>
        public virtual bool TryGetClients(out ClientInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetClients(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetClientServerInterfaces(out INamedUnionEntityList<ClientServerInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetClientServerInterfaces(errorHandling, messages))
            {
                value = this.GetClientServerInterfaces();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetClientServerInterfaces(out INamedUnionEntityList<ClientServerInterfacePart> value, params EntityMessageContainer[] messages) => 
            this.TryGetClientServerInterfaces(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetInterfaces(out InterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetInterfaces(errorHandling, messages))
            {
                value = this.GetInterfaces();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetInterfaces(out InterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetInterfaces(out value, ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// The check always returns true, so this always yields true with
        /// GetIsRequiredInterfaceIncluded's value. The false branch cannot be taken in this class.
        /// </summary>
        private bool TryGetIsRequiredInterfaceIncluded(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetIsRequiredInterfaceIncluded(errorHandling, messages))
            {
                value = this.GetIsRequiredInterfaceIncluded();
            }
            else
            {
                flag = false;
                value = false;
            }
            return flag;
        }

        public bool TryGetIsRequiredInterfaceIncluded(out bool value, params EntityMessageContainer[] messages) => 
            this.TryGetIsRequiredInterfaceIncluded(out value, ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// The value comes from the part scan only after the interface list and every part's type
        /// have passed their checks.
        /// </summary>
        private bool TryGetIsServiceInterfaceIncluded(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetIsServiceInterfaceIncluded(errorHandling, messages))
            {
                value = this.GetIsServiceInterfaceIncluded();
            }
            else
            {
                flag = false;
                value = false;
            }
            return flag;
        }

        public bool TryGetIsServiceInterfaceIncluded(out bool value, params EntityMessageContainer[] messages) => 
            this.TryGetIsServiceInterfaceIncluded(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetModeReceiver(out ModeReceiverInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetModeReceiver(errorHandling, messages))
            {
                value = this.GetModeReceiver();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetModeReceiver(out ModeReceiverInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetModeReceiver(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetModeSender(out ModeSenderInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetModeSender(errorHandling, messages))
            {
                value = this.GetModeSender();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetModeSender(out ModeSenderInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetModeSender(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetModeSwitchInterfaces(out INamedUnionEntityList<ModeSwitchInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetModeSwitchInterfaces(errorHandling, messages))
            {
                value = this.GetModeSwitchInterfaces();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetModeSwitchInterfaces(out INamedUnionEntityList<ModeSwitchInterfacePart> value, params EntityMessageContainer[] messages) => 
            this.TryGetModeSwitchInterfaces(out value, ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Returns the class computed by GetPortClass when the check passes.
        /// </summary>
        private bool TryGetPortClass(out PortClassEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetPortClass(errorHandling, messages))
            {
                value = this.GetPortClass();
            }
            else
            {
                flag = false;
                // On failure the out value is Client, which is also a legitimate class. Callers
                // must test the return value rather than the out value to tell a failure from a
                // real client port.
                value = PortClassEnum.Client;
            }
            return flag;
        }

        public virtual bool TryGetPortClass(out PortClassEnum value, params EntityMessageContainer[] messages) => 
            this.TryGetPortClass(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetReceiver(out ReceiverInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetReceiver(errorHandling, messages))
            {
                value = this.GetReceiver();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetReceiver(out ReceiverInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetReceiver(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetSender(out SenderInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetSender(errorHandling, messages))
            {
                value = this.GetSender();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetSender(out SenderInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetSender(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetSenderReceiverInterfaces(errorHandling, messages))
            {
                value = this.GetSenderReceiverInterfaces();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> value, params EntityMessageContainer[] messages) => 
            this.TryGetSenderReceiverInterfaces(out value, ErrorHandlingEnum.returnFalse, messages);

        private bool TryGetServer(out ServerInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetServer(errorHandling, messages))
            {
                value = this.GetServer();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public virtual bool TryGetServer(out ServerInterfaceList value, params EntityMessageContainer[] messages) => 
            this.TryGetServer(out value, ErrorHandlingEnum.returnFalse, messages);

        /// <summary>
        /// Client-server parts on the port's Required side. Adds a compatibility search and
        /// type-preserving copies to ClientInterfaceCollection.
        /// </summary>
        [Serializable]
        public class ClientInterfaceList : ClientInterfaceCollection
        {
            public ClientInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// Returns true at the first own part that testMethod accepts. testMethod receives the
            /// external part first, the own part second, and the optional message. An empty list
            /// gives false.
            /// </summary>
            public bool ContainsCompatibleInterface(ClientServerInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (ClientServerInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// The base constructor does the copying; this only rejects unknown copy kinds with
            /// ArgumentException.
            /// </summary>
            protected ClientInterfaceList(PortType.ClientInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// A list already in the protocol returns its earlier copy, so a list reached twice in
            /// one deep copy yields a single copy and reference cycles end. A new copy is finished
            /// with InitializeByORMapper, the same step the mapper path uses, instead of the
            /// constructor initialisation.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.ClientInterfaceList list = new PortType.ClientInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            /// <summary>
            /// InitializeSubsettedRolls runs only for this exact type, so a derived list type skips
            /// it here.
            /// </summary>
            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.ClientInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// A shallow copy passes no protocol and is finished like a deep copy, with
            /// InitializeByORMapper.
            /// </summary>
            public override object ShallowCopy()
            {
                PortType.ClientInterfaceList list = new PortType.ClientInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// The port's top interface union. Unlike the direction lists, it is created without a port
        /// as namespace context.
        /// </summary>
        [Serializable]
        public class InterfaceList : InterfaceCollection
        {
            protected InterfaceList(PortType.InterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            public InterfaceList()
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// Same protocol lookup and InitializeByORMapper finish as the direction lists'
            /// DeepCopy.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.InterfaceList list = new PortType.InterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.InterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                PortType.InterfaceList list = new PortType.InterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// Required-side mode-switch parts. Every part it creates, whether through AddInstance,
        /// CreateNew or CheckAddInstance's temporary part, is built for the owning port with
        /// InterfaceClass.Required, matching the ModeReceiver role.
        /// </summary>
        [Serializable]
        public class ModeReceiverInterfaceList : SoftwareSystemBaseCollection<ModeSwitchInterfacePart>
        {
            public ModeReceiverInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            public bool CheckAddInstance(ModeSwitchInterfaceType swcInterface, params EntityMessageContainer[] messages) => 
                this.CheckAddInstance(swcInterface, ErrorHandlingEnum.returnFalse, messages);

            /// <summary>
            /// Validates adding an instance of the interface type without keeping it. A temporary
            /// part is built and checked with CheckAdd, then against the port's existing compatible
            /// interfaces. &amp;&amp; skips the second check once CheckAdd fails.
            /// </summary>
            public bool CheckAddInstance(ModeSwitchInterfaceType swcInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool flag = true;
                try
                {
                    // StopTempEntityCreation sits in finally, so temporary creation ends even when
                    // building the part or a check throws.
                    EntityBase.StartTempEntityCreation();
                    // NamespaceContext is cast to PortType, so this list must belong to a port or
                    // the cast throws.
                    ModeSwitchInterfacePart value = new ModeSwitchInterfacePart(swcInterface, (PortType) base.NamespaceContext, InterfaceClass.Required);
                    flag = this.CheckAdd(value, errorHandling, messages);
                    flag = flag && InterfaceCollection.CheckAddExistingCompatiblePortInterface((PortType) base.NamespaceContext, this, value, errorHandling, messages);
                }
                finally
                {
                    EntityBase.StopTempEntityCreation();
                }
                return flag;
            }

            /// <summary>
            /// Adds without running CheckAddInstance; callers that want validation call that first.
            /// </summary>
            public ModeSwitchInterfacePart AddInstance(ModeSwitchInterfaceType swcInterface)
            {
                ModeSwitchInterfacePart part = new ModeSwitchInterfacePart(swcInterface, (PortType) base.NamespaceContext, InterfaceClass.Required);
                this.Add(part);
                return part;
            }

            /// <summary>
            /// Delegates to the base CheckAddNew; the part it tests comes from CreateNew below.
            /// </summary>
            public bool CheckAddNewModeReceiver(params EntityMessageContainer[] messages) => 
                this.CheckAddNewModeReceiver(ErrorHandlingEnum.returnFalse, messages);

            public bool CheckAddNewModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
                this.CheckAddNew(errorHandling, messages);

            public ModeSwitchInterfacePart AddNewModeReceiver()
            {
                return this.AddNew();
            }

            /// <summary>
            /// Factory used by AddNew: a part with no interface type, owned by the port, on the
            /// Required side.
            /// </summary>
            public override ModeSwitchInterfacePart CreateNew() => 
                new ModeSwitchInterfacePart((PortType) base.NamespaceContext, InterfaceClass.Required);

            /// <summary>
            /// Same first-match search as the other direction lists; an empty list gives false.
            /// </summary>
            public bool ContainsCompatibleInterface(ModeSwitchInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (ModeSwitchInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            protected ModeReceiverInterfaceList(PortType.ModeReceiverInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// Protocol lookup first, then a new copy finished with InitializeByORMapper.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.ModeReceiverInterfaceList list = new PortType.ModeReceiverInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.ModeReceiverInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                PortType.ModeReceiverInterfaceList list = new PortType.ModeReceiverInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// Provided-side counterpart of ModeReceiverInterfaceList. It is identical except that
        /// every part it creates uses InterfaceClass.Provided, matching the ModeSender role.
        /// </summary>
        [Serializable]
        public class ModeSenderInterfaceList : SoftwareSystemBaseCollection<ModeSwitchInterfacePart>
        {
            public ModeSenderInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            public bool CheckAddInstance(ModeSwitchInterfaceType swcInterface, params EntityMessageContainer[] messages) => 
                this.CheckAddInstance(swcInterface, ErrorHandlingEnum.returnFalse, messages);

            /// <summary>
            /// Same temporary-part check as the receiver list, but with a Provided part, so
            /// compatibility is tested for the sending direction.
            /// </summary>
            public bool CheckAddInstance(ModeSwitchInterfaceType swcInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool flag = true;
                try
                {
                    EntityBase.StartTempEntityCreation();
                    ModeSwitchInterfacePart value = new ModeSwitchInterfacePart(swcInterface, (PortType) base.NamespaceContext, InterfaceClass.Provided);
                    flag = this.CheckAdd(value, errorHandling, messages);
                    flag = flag && InterfaceCollection.CheckAddExistingCompatiblePortInterface((PortType) base.NamespaceContext, this, value, errorHandling, messages);
                }
                finally
                {
                    EntityBase.StopTempEntityCreation();
                }
                return flag;
            }

            /// <summary>
            /// Creates a Provided part for the type and adds it without a prior check.
            /// </summary>
            public ModeSwitchInterfacePart AddInstance(ModeSwitchInterfaceType swcInterface)
            {
                ModeSwitchInterfacePart part = new ModeSwitchInterfacePart(swcInterface, (PortType) base.NamespaceContext, InterfaceClass.Provided);
                this.Add(part);
                return part;
            }

            public bool CheckAddNewModeSender(params EntityMessageContainer[] messages) => 
                this.CheckAddNewModeSender(ErrorHandlingEnum.returnFalse, messages);

            public bool CheckAddNewModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) => 
                this.CheckAddNew(errorHandling, messages);

            public ModeSwitchInterfacePart AddNewModeSender()
            {
                return this.AddNew();
            }

            /// <summary>
            /// Factory used by AddNew: a part with no interface type, owned by the port, on the
            /// Provided side.
            /// </summary>
            public override ModeSwitchInterfacePart CreateNew() => 
                new ModeSwitchInterfacePart((PortType) base.NamespaceContext, InterfaceClass.Provided);

            public bool ContainsCompatibleInterface(ModeSwitchInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (ModeSwitchInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            protected ModeSenderInterfaceList(PortType.ModeSenderInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// Protocol lookup first, so a list reached twice in one deep copy is copied only once.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.ModeSenderInterfaceList list = new PortType.ModeSenderInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.ModeSenderInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                PortType.ModeSenderInterfaceList list = new PortType.ModeSenderInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// Required-side sender-receiver parts, the port's Receiver list. Adds a compatibility
        /// search and type-preserving copying to ReceiverInterfaceCollection.
        /// </summary>
        [Serializable]
        public class ReceiverInterfaceList : ReceiverInterfaceCollection
        {
            public ReceiverInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// First own part accepted by testMethod against the external part gives true; no match
            /// or an empty list gives false.
            /// </summary>
            public bool ContainsCompatibleInterface(SenderReceiverInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (SenderReceiverInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            protected ReceiverInterfaceList(PortType.ReceiverInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// Protocol lookup first, then a new copy finished with InitializeByORMapper.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.ReceiverInterfaceList list = new PortType.ReceiverInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.ReceiverInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                PortType.ReceiverInterfaceList list = new PortType.ReceiverInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// Provided-side sender-receiver parts, the port's Sender list. It has the same extensions
        /// as the receiver list.
        /// </summary>
        [Serializable]
        public class SenderInterfaceList : SenderInterfaceCollection
        {
            public SenderInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// testMethod receives the external part first and the own part second; the search
            /// stops at the first match.
            /// </summary>
            public bool ContainsCompatibleInterface(SenderReceiverInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (SenderReceiverInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            protected SenderInterfaceList(PortType.SenderInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// Returns an existing protocol copy if one exists, otherwise builds and finishes a new
            /// copy.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.SenderInterfaceList list = new PortType.SenderInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.SenderInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                PortType.SenderInterfaceList list = new PortType.SenderInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }

        /// <summary>
        /// Provided-side client-server parts, the port's Server list. It has the same extensions as
        /// the client list.
        /// </summary>
        [Serializable]
        public class ServerInterfaceList : ServerInterfaceCollection
        {
            public ServerInterfaceList(PortType namespaceContext) : base(namespaceContext)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// The search stops at the first own part accepted by testMethod; an empty list gives
            /// false.
            /// </summary>
            public bool ContainsCompatibleInterface(ClientServerInterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
            {
                foreach (ClientServerInterfacePart part in this)
                {
                    if (testMethod(externInterface, part, checkConnectionMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            protected ServerInterfaceList(PortType.ServerInterfaceList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
                string message;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        return;
                }
                message = $"{copyKind} is not a valid enum for CopyKind";
                throw new ArgumentException(message);
            }

            /// <summary>
            /// Returns an existing protocol copy if one exists, otherwise builds a new copy and
            /// finishes it with InitializeByORMapper.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortType.ServerInterfaceList list = new PortType.ServerInterfaceList(this, CopyKind.DeepCopy, copyProtocol);
                list.InitializeByORMapper();
                return list;
            }

            private void InitializeByConstructor()
            {
                if (base.GetType() == typeof(PortType.ServerInterfaceList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// A shallow copy passes no protocol, so there is no reuse lookup as in DeepCopy.
            /// </summary>
            public override object ShallowCopy()
            {
                PortType.ServerInterfaceList list = new PortType.ServerInterfaceList(this, CopyKind.ShallowCopy, null);
                list.InitializeByORMapper();
                return list;
            }
        }
    }
}
