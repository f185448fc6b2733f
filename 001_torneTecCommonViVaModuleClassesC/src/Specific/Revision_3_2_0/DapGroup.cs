namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
    [ShortNameAttribute(@"DapGroup")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup")]
    [Category("DapGroup")]
    [Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DapGroup : ContainerBase, IDapGroup
    {
        private Parameter<string> _DapEntryFunctionName;
        private Parameter<string> _DapExitFunctionName;
        private Parameter<string> _DapOsTaskRef;
        private Containers<DapBlock, IDapBlock> _DapBlock;

        public DapGroup()
        {
            _init();
        }

        public DapGroup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("DapGroup")]
        [Description(@"Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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

        [Category("DapGroup")]
        [Description(@"Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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

        [Category("DapGroup")]
        [Description(@"Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ModuleReference)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        [Category("DapBlock")]
        [Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
        [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
        [ShortNameAttribute(@"DapBlock")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapBlock> DapBlock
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
            _DapBlock = new Containers<DapBlock, IDapBlock>(this, false);
        }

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
                {
                    return DefinitionReference;
                }
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                {
                    return Description;
                }
            }
            set
            {
                {
                    Description = value;
                }
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("DapEntryFunctionName", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName" }),
                    new ContainerPropertyInformation("DapExitFunctionName", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName" }),
                    new ContainerPropertyInformation("DapOsTaskRef", EnumPropertyType.ModuleReference, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef" }),
                    new ContainerPropertyInformation("DapBlock", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
