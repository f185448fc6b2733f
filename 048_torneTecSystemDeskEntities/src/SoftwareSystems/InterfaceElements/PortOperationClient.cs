namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    /// <summary>
    /// <para>Represents an operation reference of a CODE application client/server interface in client direction.</para>
    /// </summary>
    [Serializable()]
    public class PortOperationClient : PortOperation
    {
        
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperationClient"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A new instance of type <see cref="PortOperationClient"/></para>
        /// </returns>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "2", Justification="The string parameters are not null-checked. The supposed arguments might be null, as prop" +
            "erties are only initialized during completion in a second step.")]
        public PortOperationClient(OperationPart interfaceElementEntityPart, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart ownerInterfacePart) : 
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
            // Builds a new server element on the same operation and owner rather than changing
            // this one; the caller must replace the old element itself. Both properties throw if
            // they are not resolvable.
            if (direction == InterfaceClass.Provided)
            {
                PortOperationServer portOperation = new PortOperationServer(this.OperationEntityPartTarget, this.OwnerClientServerPart);
                return portOperation;
            }
            // A Required request, or any other direction, leaves the element as it is.
            return this;
        }
        
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperationClient"/>. Do not use.</para>
        /// </summary>
        /// <param name="init">The initialization object. Do not pass.</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "0", Justification="The initialization object is checked in the base class call.")]
        public PortOperationClient(ORInitialize init) : 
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
        protected PortOperationClient(PortOperationClient source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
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
            // The protocol maps originals to copies, so shared or cyclic references reuse one copy
            // instead of recursing without end.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PortOperationClient __currentClass = new PortOperationClient(this, CopyKind.DeepCopy, copyProtocol);
            // A copy is made via the copy constructor, not by the ORMapper, so the ORMapper hook
            // is called explicitly to set up subsetted roles as a loaded object would have them.
            __currentClass.InitializeByORMapper();
            return __currentClass;
        }
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor has to be called from every leaf constructor.</para>
        /// </summary>
        private void InitializeByConstructor()
        {
            // The exact-type test makes only the most-derived class run the setup, so a further
            // subclass does it once in its own constructor, after its fields exist.
            if ((this.GetType() == typeof(PortOperationClient)))
            {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(PortOperationClient)))
            {
                // Persisted only after the subsetted roles are set and only by the exact type, so
                // a subclass is not registered before its own constructor finishes.
                MakePersistent();
            }
        }
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor is called internally by the ORMapper.</para>
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The base runs first so subsetted roles are set up on a fully initialized base; the
            // exact-type test again limits this to the most-derived class.
            if ((this.GetType() == typeof(PortOperationClient)))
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
            // No copy protocol is passed, since a shallow copy does not follow references.
            PortOperationClient currentClass = new PortOperationClient(this, CopyKind.ShallowCopy, null);
            currentClass.InitializeShallowCopy(this);
            return currentClass;
        }


    }
}
