using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), CategoryAttribute("Dap"), DescriptionAttribute("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model."), UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe"), ShortNameAttribute("Dap")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dap : Module, Interfaces.IDap, Interfaces.IDap_DapContext
    {
        
        public Dap(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Dap";
            parameterDefinitionVersion = "3.4.0";
            this._DapContext = new Containers<DapContext, Interfaces.IDapContext>(this, false);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(Interfaces.IDap);
            }
        }

        private Containers<DapContext, Interfaces.IDapContext> _DapContext;
        
        /// <summary>
        /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
        /// </summary>
        [CategoryAttribute("DapContext"), DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints"), UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec"), ShortNameAttribute("DapContext")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<Interfaces.IDapContext> DapContext
        {
            get
            {
                return _DapContext;
            }
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DapContext", EnumPropertyType.List, new[] {
                            "/torneTec_Sim/Dap/DapContext"})};

    }

    /// <summary>
    /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), CategoryAttribute("DapContext"), DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints"), UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec"), ShortNameAttribute("DapContext")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleContainer)]
    public class DapContext : ContainerBase, Interfaces.IDapContext, IModuleContainer
    {
        private Parameter<Interfaces.EnumDapContextKind> _DapContextKind;

        private Containers<DapGroup, Interfaces.IDapGroup> _DapGroup;

        public DapContext() : 
                base()
        {
            _init();
        }

        public DapContext(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.
        /// </summary>
        [CategoryAttribute("DapContext"), DescriptionAttribute("Describes the type of context where the data access points are used, e.g. \'IoPoints\', \'TestPoints\', or \'RawDataAccessPoints\'."), OriginAttribute("DSPACESIM_ECUC"), DefaultValue("")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Interfaces.EnumDapContextKind DapContextKind
        {
            get
            {
                return _DapContextKind.GetValue();
            }
            set
            {
                _DapContextKind.SetValue(value);
            }
        }
        
        /// <summary>
        /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
        /// </summary>
        [CategoryAttribute("DapGroup"), DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module."), UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc"), ShortNameAttribute("DapGroup")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<Interfaces.IDapGroup> DapGroup
        {
            get
            {
                return _DapGroup;
            }
        }

        private void _init()
        {
            _DapContextKind = new Parameter<Interfaces.EnumDapContextKind>(this, "DapContextKind");
            _DapGroup = new Containers<DapGroup, Interfaces.IDapGroup>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DapContextKind", EnumPropertyType.Attribute, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapContextKind"}),
            new ContainerPropertyInformation("DapGroup", EnumPropertyType.List, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }

    /// <summary>
    /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), CategoryAttribute("DapGroup"), DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module."), UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc"), ShortNameAttribute("DapGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleContainer)]
    public class DapGroup : ContainerBase, Interfaces.IDapGroup, IModuleContainer
    {
        private Parameter<string> _DapEntryFunctionName;

        private Parameter<string> _DapExitFunctionName;

        private Parameter<string> _DapOsTaskRef;

        private Containers<DapBlock, Interfaces.IDapBlock> _DapBlock;

        public DapGroup() : 
                base()
        {
            _init();
        }

        public DapGroup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.
        /// </summary>
        [CategoryAttribute("DapGroup"), DescriptionAttribute("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses."), OriginAttribute("DSPACESIM_ECUC"), DefaultValue("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public string DapEntryFunctionName
        {
            get
            {
                return _DapEntryFunctionName.GetValue();
            }
            set
            {
                _DapEntryFunctionName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.
        /// </summary>
        [CategoryAttribute("DapGroup"), DescriptionAttribute("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses."), OriginAttribute("DSPACESIM_ECUC"), DefaultValue("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public string DapExitFunctionName
        {
            get
            {
                return _DapExitFunctionName.GetValue();
            }
            set
            {
                _DapExitFunctionName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.
        /// </summary>
        [CategoryAttribute("DapGroup"), DescriptionAttribute("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task."), OriginAttribute("DSPACESIM_ECUC"), DefaultValue("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DapOsTaskRef
        {
            get
            {
                return _DapOsTaskRef.GetValue();
            }
            set
            {
                _DapOsTaskRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
        /// </summary>
        [CategoryAttribute("DapBlock"), DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference."), UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906"), ShortNameAttribute("DapBlock")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<Interfaces.IDapBlock> DapBlock
        {
            get
            {
                return _DapBlock;
            }
        }

        private void _init()
        {
            _DapEntryFunctionName = new Parameter<string>(this, "DapEntryFunctionName");
            _DapExitFunctionName = new Parameter<string>(this, "DapExitFunctionName");
            _DapOsTaskRef = new Parameter<string>(this, "DapOsTaskRef");
            _DapBlock = new Containers<DapBlock, Interfaces.IDapBlock>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DapEntryFunctionName", EnumPropertyType.Attribute, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"}),
            new ContainerPropertyInformation("DapExitFunctionName", EnumPropertyType.Attribute, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"}),
            new ContainerPropertyInformation("DapOsTaskRef", EnumPropertyType.Reference, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"}),
            new ContainerPropertyInformation("DapBlock", EnumPropertyType.List, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }

    /// <summary>
    /// All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), CategoryAttribute("DapBlock"), DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference."), UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906"), ShortNameAttribute("DapBlock")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleContainer)]
    public class DapBlock : ContainerBase, Interfaces.IDapBlock, IModuleContainer
    {
        private Containers<DapSignal, Interfaces.IDapSignal> _DapSignal;

        private Containers<DapBinarySignal, Interfaces.IDapBinarySignal> _DapBinarySignal;

        public DapBlock() : 
                base()
        {
            _init();
        }

        public DapBlock(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
        /// </summary>
        [CategoryAttribute("DapSignal"), DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model."), UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14"), ShortNameAttribute("DapSignal")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<Interfaces.IDapSignal> DapSignal
        {
            get
            {
                return _DapSignal;
            }
        }

        /// <summary>
        /// Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.
        /// </summary>
        [CategoryAttribute("DapBinarySignal"), DescriptionAttribute("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data."), UUIDAttribute("DSECUC:03b4c25b-1102-45b5-89b5-b6b44b9b08ff"), ShortNameAttribute("DapBinarySignal")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<Interfaces.IDapBinarySignal> DapBinarySignal
        {
            get
            {
                return _DapBinarySignal;
            }
        }

        private void _init()
        {
            _DapSignal = new Containers<DapSignal, Interfaces.IDapSignal>(this, false);
            _DapBinarySignal = new Containers<DapBinarySignal, Interfaces.IDapBinarySignal>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DapSignal", EnumPropertyType.List, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"}),
            new ContainerPropertyInformation("DapBinarySignal", EnumPropertyType.List, new[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
