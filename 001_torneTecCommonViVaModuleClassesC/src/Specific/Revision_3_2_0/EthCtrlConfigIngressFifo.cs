/*
 * Models one ingress FIFO entry of an Ethernet controller configuration as a container whose
 * values live in parameter objects owned by the container, not in plain fields. Both constructors
 * run _init, which creates those objects with this instance as owner, so _init has to finish
 * before any property is read or written. Each scalar property forwards get and set to its
 * Parameter<Int64>. The priority assignment is exposed as a read-only reference to a multi-value
 * collection. A static table lists the four parameters with their definition paths, and the
 * explicit IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using torneTec;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    
    /// <summary>
    /// Represents a Fifo at the ingress side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    
    [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
    [global::System.ComponentModel.DescriptionAttribute("Represents a Fifo at the ingress side.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigIngressFifo")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    // Directive to prevent showing this property in property window
    [global::System.ComponentModel.Browsable(false)]
    // Container Type
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class EthCtrlConfigIngressFifo : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEthCtrlConfigIngressFifo
{
        // Contained Parameters
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigIngressFifoBufLenByte;
        /// <summary>
        /// Backs EthCtrlConfigIngressFifoBufTotal; like the other parameter fields it stays null
        /// until _init runs, so a property access before that would throw NullReferenceException.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigIngressFifoBufTotal;
        /// <summary>
        /// Backs EthCtrlConfigIngressFifoIdx, the only parameter here whose
        /// SymbolicNameValueAttribute is true; its attributes give a declared range of 0 to 255.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigIngressFifoIdx;
        /// <summary>
        /// Holds a collection of Int64 values rather than a single one, matching the property's
        /// display label of 0 to infinity entries, each with a declared range of 0 to 7.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<System.Int64> _EthCtrlConfigIngressFifoPriorityAssignment;


        /// <summary>
        /// Default .ctor, don't use this .ctor if the element should be attached to a parent element (Use the 2. .ctor then)
        /// </summary>
        public EthCtrlConfigIngressFifo() 
        {
            // Without a parent the container is unattached, but the parameter objects still need
            // creating, so _init runs here just as in the parented constructor.
            _init();
        }

        /// <summary>
        /// .ctor to use for creation an instance of this class with a parent element
        /// </summary>        
        /// <param name="parent">The new parent container to set</param>
        /// <param name="name">The name of the container to set (may only contain [A..Z], [a..z], and '_')</param>
        public EthCtrlConfigIngressFifo(IContainerHome parent, string name) : base(parent,name)
        {
            // By the time this body runs, base(parent, name) has already initialised
            // ContainerBase, so the parameter objects created in _init get an owner that is fully
            // set up.
            _init();
        }

        
        /// <summary>
        /// Fifo buffer length in bytes.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.DescriptionAttribute("Fifo buffer length in bytes.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public System.Int64 EthCtrlConfigIngressFifoBufLenByte
        {
            // Reads through the Parameter object, so any value handling lives in
            // Parameter.GetValue, not here; the MinValue 0 and MaxValue 65535 attributes only
            // declare the range and are not checked in this class.
            get {return _EthCtrlConfigIngressFifoBufLenByte.GetValue();}
            // Writes go straight to the Parameter object with no range check in this class, so a
            // value such as 70000 is passed on unchanged to SetValue.
            set {_EthCtrlConfigIngressFifoBufLenByte.SetValue(value);}
        }

        /// <summary>
        /// Fifo buffer count.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.DescriptionAttribute("Fifo buffer count.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public System.Int64 EthCtrlConfigIngressFifoBufTotal
        {
            // Same pattern as the byte length: a pass-through to the owned Parameter, with a
            // declared range of 0 to 65535 in the attributes.
            get {return _EthCtrlConfigIngressFifoBufTotal.GetValue();}
            // Forwards the new count without changing it; what happens to out-of-range input
            // depends on Parameter.SetValue.
            set {_EthCtrlConfigIngressFifoBufTotal.SetValue(value);}
        }

        /// <summary>
        /// Ingress Fifo index.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.DescriptionAttribute("Ingress Fifo index.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public System.Int64 EthCtrlConfigIngressFifoIdx
        {
            // Returns the index held by the Parameter object; the declared range for this value is
            // 0 to 255, narrower than that of the two buffer values.
            get {return _EthCtrlConfigIngressFifoIdx.GetValue();}
            // Forwards the index to the Parameter object; this class has no check for duplicate
            // indices across sibling FIFOs.
            set {_EthCtrlConfigIngressFifoIdx.SetValue(value);}
        }

        /// <summary>
        /// Message ingress prority assignment.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.DescriptionAttribute("Message ingress prority assignment.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("7")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.Int64> EthCtrlConfigIngressFifoPriorityAssignment { get { return _EthCtrlConfigIngressFifoPriorityAssignment;} }

        /// <summary>
        /// Constructor code to bind contained interfaces as properties to the containing class.
        /// This method is called in the (two) instance .ctors.
        /// </summary>
        private void _init() 
        {
            // Create contained interfaces

            this._EthCtrlConfigIngressFifoBufLenByte = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigIngressFifoBufLenByte");
            // Each Parameter gets this container as owner and a name string equal to the property
            // name and the first field of its propertyInformation entry, so renaming one place
            // without the others breaks the match.
            this._EthCtrlConfigIngressFifoBufTotal = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigIngressFifoBufTotal");
            // Created in the same way as the other scalar parameters, with the property name
            // passed as the parameter name.
            this._EthCtrlConfigIngressFifoIdx = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigIngressFifoIdx");
            // Uses the collection type Parameters<Int64> instead of Parameter<Int64>, and it is
            // the only constructor call here that takes a third argument, false.
            this._EthCtrlConfigIngressFifoPriorityAssignment = new global::torneTec.CmnEcuConfigBaseServices.Parameters<System.Int64>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
        }

        /// <summary>
        /// Overrides the ContainerBase hook and returns metadata shared by every instance rather
        /// than building it for each object.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() 
        {
            // Hands back the same static array on each call, so all instances of this class report
            // identical property information.
            return propertyInformation;
        }

        /// <summary>
        /// Static, so the array is built once for the type; it has four entries in the same order
        /// as the fields, and each entry pairs a property name with Mandatory and a one-element
        /// array holding its definition path.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"})
        };
        #region EXPLICIT INTERFACE IMPLEMENTATIONS 

        /// <summary>
        /// Implemented explicitly, so this member is reached only through an IModuleContainer
        /// reference and hands the work to the ContainerBase method of the same name.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // Renaming is done entirely by ContainerBase; this class adds no checks of its own.
            base.SetName(name);
        }

        /// <summary>
        /// Lets callers test a name through the interface before calling SetName, using the base
        /// class's rules.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns the base class result unchanged, so the outcome for null or empty names is
            // decided in ContainerBase.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes through the interface the definition reference held by ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            // Read-only here: the interface property has no setter, so the reference cannot be
            // changed through IModuleContainer.
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Description can be both read and written through the interface, and the value is stored
        /// only in the base class.
        /// </summary>
        string IModuleContainer.Description
        {
            // Returns the description held by ContainerBase.
            get {return base.Description;}
            // Assigns straight to the base property, so a value set here is the same one read back
            // by the getter above.
            set {base.Description = value;}
        }
        #endregion
    }
}
