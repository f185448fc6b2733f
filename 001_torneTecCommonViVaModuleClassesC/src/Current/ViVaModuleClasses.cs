namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
    [ShortNameAttribute("ApuCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ApuCallback")]
    [Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class ApuCallback:ContainerBase, IApuCallback
    {
        private Parameter<string> _ApuCallbackFcnName;
        public ApuCallback():
            base()
        {
            _init();
        }
        public ApuCallback(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        [Category("ApuCallback")]
        [Description("Name of the function that is called when the Apu triggers an event.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Function)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string ApuCallbackFcnName
        {
            get
            {
                return (_ApuCallbackFcnName.GetValue());
            }
            set
            {
                _ApuCallbackFcnName.SetValue(value);
            }
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return (base.DefinitionReference);
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return(base.Description);
            }
            set
            {
                base.Description=value;
            }
        }
        private void _init()
        {
            _ApuCallbackFcnName = new Parameter<string>(this, "ApuCallbackFcnName");
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuCallbackFcnName", EnumPropertyType.Parameter, new string[]
                {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName"
                }
                )
            }
            ;
    }
}


namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
    [ShortNameAttribute("ApuEnableSignal")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ApuEnableSignal")]
    [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class ApuEnableSignal:ContainerBase, IApuEnableSignal
    {
        private Parameter<long> _ApuEnableSignalId;
        private Parameter<string> _ApuEnableSignalDapSignalRef;
        public ApuEnableSignal():
            base()
        {
            _init();
        }
        public ApuEnableSignal(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        [Category("ApuEnableSignal")]
        [Description("Identifier for the rotational event schedule table. ")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long ApuEnableSignalId
        {
            get
            {
                return (_ApuEnableSignalId.GetValue());
            }
            set
            {
                _ApuEnableSignalId.SetValue(value);
            }
        }
        
        [Category("ApuEnableSignal")]
        [Description("Reference to the DAP signal")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.InstanceRef)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuEnableSignalDapSignalRef
        {
            get
            {
                return (_ApuEnableSignalDapSignalRef.GetValue());
            }
            set
            {
                _ApuEnableSignalDapSignalRef.SetValue(value);
            }
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return (base.DefinitionReference);
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return(base.Description);
            }
            set
            {
                base.Description=value;
            }
        }
        private void _init()
        {
            _ApuEnableSignalId = new Parameter<long>(this, "ApuEnableSignalId");
            _ApuEnableSignalId.SetValue(0);
            _ApuEnableSignalDapSignalRef = new Parameter<string>(this, "ApuEnableSignalDapSignalRef");
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuEnableSignalId", EnumPropertyType.Parameter, new string[]
                {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId"
                }
                )
            ,
            new ContainerPropertyInformation("ApuEnableSignalDapSignalRef", EnumPropertyType.Reference, new string[]
                {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef"
                }
                )
            }
            ;
    }
}


namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
    [ShortNameAttribute("ApuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ApuGeneral")]
    [Description("General Angular processing unit module configuration parameters.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class ApuGeneral:ContainerBase, IApuGeneral
    {
        private Parameter<bool> _ApuDevErrorDetect;
        public ApuGeneral():
            base()
        {
            _init();
        }
        public ApuGeneral(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        [Category("ApuGeneral")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool ApuDevErrorDetect
        {
            get
            {
                return (_ApuDevErrorDetect.GetValue());
            }
            set
            {
                _ApuDevErrorDetect.SetValue(value);
            }
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return (base.DefinitionReference);
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return(base.Description);
            }
            set
            {
                base.Description=value;
            }
        }
        private void _init()
        {
            _ApuDevErrorDetect = new Parameter<bool>(this, "ApuDevErrorDetect");
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuDevErrorDetect", EnumPropertyType.Parameter, new string[]
                {
                "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect"
                }
                )
            }
            ;
    }
}


namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
    [ShortNameAttribute("Can")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Can")]
    [Description("This container holds the configuration of a single CAN Driver.")]
    public class Can:torneTec.CmnEcuConfigBaseServices.Module, ICan, ICan_CanConfigSet, ICan_CanGeneral
    {
        private Container<CanConfigSet> _CanConfigSet;
        private Container<CanGeneral> _CanGeneral;
        public Can(ModuleManager moduleManager) :
                base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
            base.DefinitionReference = "/torneTec_Sim/Can";
            parameterDefinitionVersion = "3.4.0";
            _CanConfigSet = new Container<CanConfigSet>(this);
            _CanGeneral = new Container<CanGeneral>(this);
        }
        public override Type ImplementedInterface
        {
            get
            {
                return (typeof(ICan));
            }
        }
        
        [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
        [ShortNameAttribute("CanConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
        [Category("CanConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanConfigSet CanConfigSet
        {
            get
            {
                return (_CanConfigSet.Item);
            }
        }
        
        [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
        [ShortNameAttribute("CanGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
        [Category("CanGeneral")]
        [Description("This container contains the parameters related each CAN Driver Unit.")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanGeneral CanGeneral
        {
            get
            {
                return (_CanGeneral.Item);
            }
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.Container, new string[]
                {
                "/torneTec_Sim/Can/CanConfigSet"
                }
                )
            ,
            new ContainerPropertyInformation("CanGeneral", EnumPropertyType.Container, new string[]
                {
                "/torneTec_Sim/Can/CanGeneral"
                }
                )
            }
            ;
    }
}


namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [ShortNameAttribute("CanConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class CanConfigSet:ContainerBase, ICanConfigSet
    {
        private Containers<CanController, ICanController> _CanController;
        private Containers<CanHardwareObject, ICanHardwareObject> _CanHardwareObject;
        public CanConfigSet():
            base()
        {
            _init();
        }
        public CanConfigSet(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
        [ShortNameAttribute("CanController")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
        [Category("CanController")]
        [Description("This container contains the configuration parameters of the CAN controller(s).")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanController> CanController
        {
            get
            {
                return (_CanController);
            }
        }
        
        [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
        [ShortNameAttribute("CanHardwareObject")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
        [Category("CanHardwareObject")]
        [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanHardwareObject> CanHardwareObject
        {
            get
            {
                return (_CanHardwareObject);
            }
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return (base.DefinitionReference);
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return(base.Description);
            }
            set
            {
                base.Description=value;
            }
        }
        private void _init()
        {
            _CanController = new Containers<CanController, ICanController>(this, false);
            _CanHardwareObject = new Containers<CanHardwareObject, ICanHardwareObject>(this, false);
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanController", EnumPropertyType.Container, new string[]
                {
                "/torneTec_Sim/Can/CanConfigSet/CanController"
                }
                )
            ,
            new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.Container, new string[]
                {
                "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"
                }
                )
            }
            ;
    }
}
