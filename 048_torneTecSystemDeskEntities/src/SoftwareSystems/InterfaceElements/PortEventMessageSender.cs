using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    ///     Class implementation of an Rte event message sender. With the Rte event message sender a communication via an RTE
    ///     event message to receivers can be
    ///     described.
    /// </summary>
    [Serializable]
    public class PortEventMessageSender : PortEventMessage
    {
        /// <summary>
        ///     Class constructor.
        /// </summary>
        /// <param name="interfaceElementEntityPart">Event message entity part representing this event message.</param>
        /// <param name="ownerInterfacePart">Owner interface.</param>
        /// <exception cref="ArgumentNullException">
        ///     The event message entity part is set to <see langword="null" /> or the owner
        ///     interface is set to
        ///     <see langword="null" />.
        /// </exception>
        public PortEventMessageSender(EventMessagePart interfaceElementEntityPart,
            SenderReceiverInterfacePart ownerInterfacePart)
            : base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Runs after the base constructor, so the base part is already set up; the type test
            // inside stops a subclass from registering roles or persisting before its own
            // constructor has finished.
            InitializeByConstructor();
        }

        /// <inheritdoc />
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            if (direction == InterfaceClass.Required)
            {
                // Switching to Required builds a new receiver from the same entity part and owner
                // interface; this sender is left as it is and is not removed or reused.
                var itemCopy = new PortEventMessageReceiver(EventMessageEntityPartTarget, OwnerSenderReceiver);
                return itemCopy;
            }

            // Any other direction, including Provided, keeps this instance, so asking for the
            // current direction returns the same object and not a copy.
            return this;
        }

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="PortEventMessageSender" /> using the provided ORInitialize.
        /// </summary>
        /// <remarks><see cref="ORInitialize"/> is used by the ORMapper. You should never need to use this constructor.</remarks>
        /// <param name="init">The initialize object.</param>
        public PortEventMessageSender(ORInitialize init) : base(init)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortEventMessageSender" /> class.
        /// </summary>
        /// <param name="source">The entity to copy.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <exception cref="System.ArgumentException"> is thrown if copyKind is not a valid enum member.</exception>
        protected PortEventMessageSender(PortEventMessageSender source, CopyKind copyKind,
            ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string exceptionMessage;
            // This class adds no association ends of its own, so both copy kinds rely wholly on
            // the base constructor; the switch is here only to reject any other CopyKind value.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    exceptionMessage = $"{copyKind} is not a valid enum for CopyKind";
                    throw new ArgumentException(exceptionMessage);
            }
        }

        #endregion

        #region Copy Semantics (Deep Copy)

        /// <summary>
        /// <para>
        /// Internal method used by <see cref="EntityBase.DeepCopy()"/> for performing a deep copy on the object. This method should never
        /// be called directly by the user.
        /// For more information about deep copy, please read the section <em>'Graphs of Entities'</em>
        /// in the help file 'Programming With Entities.chm'.
        /// </para>
        /// <para>
        /// <b>Note for inheritors of PortEventMessageSender:</b><br />
        /// The provided ICopyProtocol ensures that every entity on each association end is only copied once, even in complicated 
        /// object graphs with association ends that forms loops. If you extend the PortEventMessageSender class, it is very important that you follow
        /// these guidelines in your deep copy constructor (<see cref="PortEventMessageSender(PortEventMessageSender source, CopyKind copyKind, ICopyProtocol copyProtocol)" />):
        /// </para>
        /// <para>
        /// 
        ///     1. Ensure that the copy protocol does not already contain the existing object
        ///     2. On all association ends that will be copied, use
        ///        call the method DeepCopy(copyProtocol) on the association target.
        ///     3. Use copyProtocol.Register(source, copy) where source is the original PortEventMessageSender and copy is the copied object.
        ///        This happens in the base class PortEventMessageSender automatically due to the constructor chaining for deep copies.
        ///     </para>
        /// </summary>
        /// <param name="copyProtocol">A copy protocol must be provided for maintaining a list of copied entities.
        /// In order to perform the deep copy, the parent class must create an instance of the CopyProtocol and have the 
        /// default constructor being called for each new entity in the object graph.</param>
        /// <returns> A copy of this entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already registered keeps one copy per source entity, so loops in
            // the entity graph end here instead of recursing without end.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // Registering the copy in the protocol is left to the constructor chain, which is why
            // the Contains check has to come before this constructor is called.
            var theCopy = new PortEventMessageSender(this, CopyKind.DeepCopy, copyProtocol);
            // Deep copies go through the copy constructor, which does not call
            // InitializeByConstructor, so subsetted roles are set up here through the mapper path.
            theCopy.InitializeByORMapper();
            return theCopy;
        }
        #endregion

        #region Initialize an instance

        /// <summary>
        /// Central method to initialize this instance from constructor
        /// </summary>
        /// <remarks>
        /// <para>         
        /// These steps are needed by all constructors of this class and its
        /// inheritors except of those cases where the initialization failed.
        /// </para>
        /// <para>
        /// Note: this method is 'empty' by default. The ORMClassGenerator
        /// fills this method on generating entity classes with
        /// constructor intialization needs.
        /// </para>
        /// </remarks>
        private void InitializeByConstructor()
        {
            // The exact type test means only the most derived class runs this step; a subclass
            // must run it itself once its own fields are set.
            if ((GetType() == typeof(PortEventMessageSender)))
            {
                // initialize all subsetted rolls registered
                InitializeSubsettedRolls();
            }

            // Persisting comes after the roles are registered, and only for the exact type, so an
            // object is never persisted while only partly built.
            if ((GetType() == typeof(PortEventMessageSender)))
            {
                // make this instance persistent
                MakePersistent();
            }
        }

        /// <summary>
        /// Central method to initialize this instance from ORMapper
        /// </summary>
        /// <remarks>
        /// <para>         
        /// These steps are needed by all constructors of this class and its
        /// inheritors except of those cases where the initialization failed.
        /// </para>
        /// <para>
        /// Note: this method is 'empty' by default. The ORMClassGenerator
        /// fills this method on generating entity classes with
        /// constructor intialization needs.
        /// </para>
        /// </remarks>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            // The base call comes first so that base roles exist before this class registers its
            // own, again only for the exact type.
            if ((GetType() == typeof(PortEventMessageSender)))
            {
                // initialize all subsetted rolls registered
                InitializeSubsettedRolls();
            }

        }

        #endregion

        #region shallow copy
        /// <summary>
        /// Performs a shallow copy of the object.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method performs a shallow copy on the given object.
        /// A shallow copy is only duplicating all property values (and only 
        /// the properties that is marked with <see cref="PersistentAttribute"/>).
        /// Thus references to other objects are not copied.
        /// </para>
        /// <para>
        /// By default this method will create a new instance of the PortEventMessageSender class, and then call
        /// the method <see cref="EntityBase.InitializeShallowCopy(IORMappable)"/> to let the shallow copy constructor do the copy of property values.
        /// </para>
        /// </remarks>
        /// <returns>An instance that is a shallow copy of the current instance.</returns>
        public override object ShallowCopy()
        {
            // A null copy protocol is passed because a shallow copy follows no association ends
            // and so has no graph to track.
            var theCopy = new PortEventMessageSender(this, CopyKind.ShallowCopy, null);
            // initialize by base class
            theCopy.InitializeShallowCopy(this);
            return theCopy;
        }
        #endregion
    }
}
