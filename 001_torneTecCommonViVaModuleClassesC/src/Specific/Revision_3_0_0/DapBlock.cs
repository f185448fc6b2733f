/*
 * Defines a configuration container for a block that owns two child collections, one of signal
 * containers and one of binary-signal containers, each exposed read-only through an
 * interface-typed property. Both constructors call _init, which creates the two collections with
 * this instance as owner, so neither property returns null once construction finishes.
 * GetPropertyInformation reports a static table that names each child collection with its
 * definition path. The explicit IModuleContainer members forward naming, definition reference and
 * description straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// These attributes hold the block's schema metadata as literal values: UUID, short name,
    /// definition path, a lower multiplicity of 1, an empty upper multiplicity and the MUL
    /// container type. BrowsableAttribute(false) keeps the class out of property-grid style
    /// browsing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("DapBlock")]
    [global::System.ComponentModel.DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBlock")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MUL)]
    public class DapBlock :
        torneTec.CmnEcuConfigBaseServices.ContainerBase,
        global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapBlock,
        global::torneTec.CmnEcuConfigBaseServices.IModuleContainer,
        global::torneTec.CmnEcuConfigBaseServices.IContainerHome,
        global::torneTec.CmnEcuConfigBaseServices.IContainerSource,
        global::torneTec.CmnEcuConfigBaseServices.IModulePart,
        global::torneTec.CmnEcuConfigBaseServices.IApplyCancel,
        global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
#pragma warning disable 0169
#pragma warning disable 0649
        // This is the backing collection for the DapSignal children. It is typed by both the
        // concrete class and its interface, and the public property hands it out only as
        // IContainers of the interface.
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapSignal> _DapSignal;
        // This is the backing collection for the DapBinarySignal children, built the same way as
        // _DapSignal and assigned only in _init.
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DapBinarySignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapBinarySignal> _DapBinarySignal;
#pragma warning restore 0169
#pragma warning restore 0649
        // The parameterless constructor leaves ContainerBase without a parent or name, but it
        // still runs _init so both child collections exist.
        public DapBlock()
        {
            this._init();
        }
        // The base constructor receives parent and name before _init runs, so the base part is
        // already set up when the collections are created with this as their owner.
        public DapBlock(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }
        [global::System.ComponentModel.CategoryAttribute("DapSignal")]
        [global::System.ComponentModel.DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapSignal> DapSignal
        {
            // There is no setter, so every call returns the same collection instance. Callers add
            // or remove children through that collection and cannot replace it.
            get { return this._DapSignal; }
        }
        [global::System.ComponentModel.CategoryAttribute("DapBinarySignal")]
        [global::System.ComponentModel.DescriptionAttribute("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBinarySignal")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapBinarySignal> DapBinarySignal
        {
            // Like DapSignal, this returns the single collection created in _init and offers no
            // way to swap it out.
            get { return this._DapBinarySignal; }
        }
        // Both constructors share this method. It assigns fresh, empty collections, so calling it
        // on a populated block would drop the children it already holds.
        private void _init()
        {
            // Each collection receives this block as its owner together with a false flag. The two
            // lines follow the same pattern and differ only in their type arguments.
            this._DapSignal = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapSignal>(this, false);
            this._DapBinarySignal = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DapBinarySignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapBinarySignal>(this, false);
        }
        // Every instance returns the same static array reference, typed as IEnumerable, so the
        // result carries no per-instance state such as current child counts.
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        // One static array serves every instance, so the property list must stay in step with the
        // two container-list properties and their DefinitionRef paths declared above; a change to one side
        // without the other makes GetPropertyInformation report something the class does not
        // expose.
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapSignal", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new global::System.Collections.Generic.List<string> { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapBinarySignal", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new global::System.Collections.Generic.List<string> { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal" })
        };
        // This is an explicit interface implementation, so it is reachable only through an
        // IModuleContainer reference. It adds no checks and delegates the rename to
        // ContainerBase.SetName.
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        // The check is forwarded unchanged to ContainerBase.CheckSetName. Whatever rule decides
        // whether a name is acceptable lives there and not in this class.
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        // The path comes from ContainerBase rather than from this class's DefinitionRef attribute.
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        // Both the getter and the setter pass straight through to ContainerBase.Description, so a
        // value set through the interface can be read back through either the interface or the
        // base.
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
