using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    ///     Class implementation of mode declaration group sender. With the mode declaration group sender a specific modes can
    ///     be described.
    /// </summary>
    [Serializable]
    public class PortModeDeclarationGroupSender : PortModeDeclarationGroup
    {
        /// <summary>
        ///     Class constructor.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        ///     This mode declaration group represents.
        /// </param>
        /// <param name="ownerInterfacePart">Owner interface.</param>
        /// <exception cref="ArgumentNullException">
        ///     The declaration group or the owner interface is set to <see langword="null" />.
        /// </exception>
        public PortModeDeclarationGroupSender(ModeDeclarationGroupPart interfaceElementEntityPart,
            ModeSwitchInterfacePart ownerInterfacePart)
            : base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Roles and persistence are set up only when this is the exact runtime type, after the
            // base constructor has finished.
            InitializeByConstructor();
        }

        /// <inheritdoc />
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            // Switching to Required builds a new receiver from the same group part and owner
            // interface; this sender is left as it is.
            if (direction == InterfaceClass.Required)
            {
                // Both getters throw if the group reference cannot be resolved, so a sender whose
                // reference cannot be resolved cannot change direction.
                var itemCopy = new PortModeDeclarationGroupReceiver(ModeDeclarationGroupEntityPartTarget,
                    OwnerModeSwitchPart);
                return itemCopy;
            }

            // Any other direction keeps and returns this same instance.
            return this;
        }

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="PortModeDeclarationGroupSender" /> class using the provided ORInitialize.
        /// </summary>
        /// <remarks><see cref="ORInitialize"/> is used by the ORMapper. You should never need to use this constructor.</remarks>
        /// <param name="init">The initialize object.</param>
        public PortModeDeclarationGroupSender(ORInitialize init) : base(init)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortModeDeclarationGroupSender" /> class.
        /// </summary>
        /// <param name="source">The entity to copy.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <exception cref="System.ArgumentException"> is thrown if copyKind is not a valid enum member.</exception>
        protected PortModeDeclarationGroupSender(PortModeDeclarationGroupSender source, CopyKind copyKind,
            ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string exceptionMessage;
            // Copying the owner is done by the base constructor; this switch only rejects CopyKind
            // values it does not know.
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
        /// <b>Note for inheritors of PortModeDeclarationGroupSender:</b><br />
        /// The provided ICopyProtocol ensures that every entity on each association end is only copied once, even in complicated 
        /// object graphs with association ends that forms loops. If you extend the PortModeDeclarationGroupSender class, it is very important that you follow
        /// these guidelines in your deep copy constructor (<see cref="PortModeDeclarationGroupSender(PortModeDeclarationGroupSender source, CopyKind copyKind, ICopyProtocol copyProtocol)" />):
        /// </para>
        /// <para>
        /// 
        ///     1. Ensure that the copy protocol does not already contain the existing object
        ///     2. On all association ends that will be copied, use
        ///        call the method DeepCopy(copyProtocol) on the association target.
        ///     3. Use copyProtocol.Register(source, copy) where source is the original PortModeDeclarationGroupSender and copy is the copied object.
        ///        This happens in the base class PortModeDeclarationGroupSender automatically due to the constructor chaining for deep copies.
        ///     </para>
        /// </summary>
        /// <param name="copyProtocol">A copy protocol must be provided for maintaining a list of copied entities.
        /// In order to perform the deep copy, the parent class must create an instance of the CopyProtocol and have the 
        /// default constructor being called for each new entity in the object graph.</param>
        /// <returns> A copy of this entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already registered keeps one copy per source, so loops through
            // the owner interface end here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var theCopy = new PortModeDeclarationGroupSender(this, CopyKind.DeepCopy, copyProtocol);
            // The copy constructor skips InitializeByConstructor, so roles for the copy, owner
            // included, are registered here.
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
            // The exact type test keeps a subclass from running this before its own constructor is
            // done.
            if ((GetType() == typeof(PortModeDeclarationGroupSender)))
            {
                // initialize all subsetted rolls registered
                InitializeSubsettedRolls();
            }

            // Persist only after the roles, owner included, have been registered.
            if ((GetType() == typeof(PortModeDeclarationGroupSender)))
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

            // The base call runs first; the roles are then registered once, for the exact type
            // only.
            if ((GetType() == typeof(PortModeDeclarationGroupSender)))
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
        /// By default this method will create a new instance of the PortModeDeclarationGroupSender class, and then call
        /// the method <see cref="EntityBase.InitializeShallowCopy(IORMappable)"/> to let the shallow copy constructor do the copy of property values.
        /// </para>
        /// </remarks>
        /// <returns>An instance that is a shallow copy of the current instance.</returns>
        public override object ShallowCopy()
        {
            // A null protocol is passed: the shallow path never calls DeepCopy, and the owner is
            // shared.
            var theCopy = new PortModeDeclarationGroupSender(this, CopyKind.ShallowCopy, null);
            // initialize by base class
            theCopy.InitializeShallowCopy(this);
            return theCopy;
        }
        #endregion
    }
}
