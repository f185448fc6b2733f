namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    /// <summary>
    /// <para>Represents an operation reference of a CODE application client/server interface in server direction.</para>
    /// </summary>
    [Serializable()]
    public class PortOperationServer : PortOperation
    {
        
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperationServer"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A new instance of type <see cref="PortOperationServer"/></para>
        /// </returns>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "2", Justification="The string parameters are not null-checked. The supposed arguments might be null, as prop" +
            "erties are only initialized during completion in a second step.")]
        public PortOperationServer(OperationPart interfaceElementEntityPart, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart ownerInterfacePart) : 
                base(interfaceElementEntityPart, ownerInterfacePart)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// <para>Changes the interface direction.</para>
        /// </summary>
        /// <param name="direction">The requested interface direction.</param>
        /// <returns>
        /// <para>Returns a interface element with the requested direction. Can either by the calling instance itself or a new one.</para>
        /// </returns>
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            // Mirror of the client side: a Required request returns a new client element on the
            // same operation and owner; the caller must swap it in.
            if (direction == InterfaceClass.Required)
            {
                PortOperationClient portOperation = new PortOperationClient(this.OperationEntityPartTarget, this.OwnerClientServerPart);
                return portOperation;
            }
            return this;
        }
        
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperationServer"/>. Do not use.</para>
        /// </summary>
        /// <param name="init">The initialization object. Do not pass.</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "0", Justification="The initialization object is checked in the base class call.")]
        public PortOperationServer(ORInitialize init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// <para>Copy constructor used to create a shallow or a deep copy.</para>
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="copyKind">Indicates type of copy.</param>
        /// <param name="copyProtocol">The copy protocol for the deep copy operation.</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "0", Justification="The source object is checked in the base class call.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "2", Justification="The string parameters are not null-checked. The supposed arguments might be null, as prop" +
            "erties are only initialized during completion in a second step.")]
        protected PortOperationServer(PortOperationServer source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            // The base constructors already rejected invalid kinds, so this default is reached
            // only if the base accepts a kind this class does not.
            switch (copyKind)
            {
                
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
                    
                case CopyKind.DeepCopy:
                    
                    break;
                    
                case CopyKind.ShallowCopy:
                    
                    break;
                    
            }
        }
        
        /// <summary>
        /// <para>Creates a deep copy of this object.</para>
        /// </summary>
        /// <returns>
        /// <para>Deep copy of the object.</para>
        /// </returns>
        /// <param name="copyProtocol">The copy protocol. Do not pass.</param>
        /// <remarks>
        /// <para>Only useful for internal purposes.</para>
        /// </remarks>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded for this instance, which keeps shared references
            // shared and prevents endless recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PortOperationServer __currentClass = new PortOperationServer(this, CopyKind.DeepCopy, copyProtocol);
            // Copies skip the ORMapper load path, so its hook is called explicitly to set up
            // subsetted roles.
            __currentClass.InitializeByORMapper();
            return __currentClass;
        }
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor has to be called from every leaf constructor.</para>
        /// </summary>
        private void InitializeByConstructor()
        {
            // Only the exact type runs this, so a subclass constructor does it once after its own
            // state exists.
            if ((this.GetType() == typeof(PortOperationServer)))
            {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(PortOperationServer)))
            {
                // Persisted after role setup, and only when this is the most-derived type.
                MakePersistent();
            }
        }
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor is called internally by the ORMapper.</para>
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The base initializes first; role setup follows only for the exact type.
            if ((this.GetType() == typeof(PortOperationServer)))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        /// <summary>
        /// <para>Creates a shallow copy of this object.</para>
        /// </summary>
        /// <returns>
        /// <para>Shallow copy of the object.</para>
        /// </returns>
        public override object ShallowCopy()
        {
            PortOperationServer currentClass = new PortOperationServer(this, CopyKind.ShallowCopy, null);
            // Copies the shallow state from the source after construction; the null protocol means
            // no references are followed.
            currentClass.InitializeShallowCopy(this);
            return currentClass;
        }


    }
}
