namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    /// <summary>
    /// Type class of AUTOSAR container DapGroup.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapGroup")]
    [Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
    [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
    [ShortName("DapGroup")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Type)]
    public class DapGroup : ContainerBase, IDapGroup
    {
        public DapGroup()
            : base()
        {
            this._init();
        }

        public DapGroup(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }


        [Category("DapGroup")]
        [Description("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.StringParam)]
        [PropertyType(EnumPropertyType.Value)]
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
        [Description("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.StringParam)]
        [PropertyType(EnumPropertyType.Value)]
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
        [Description("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
        [ParameterType(EnumParameterType.ForeignReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        [ShortName("DapBlock")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapBlock> DapBlock
        {
            get
            {
                return this._DapBlock;
            }
        }

        private void _init()
        {
            this._DapEntryFunctionName = new Parameter<string>(this, "DapEntryFunctionName");
            this._DapExitFunctionName = new Parameter<string>(this, "DapExitFunctionName");
            this._DapOsTaskRef = new Parameter<string>(this, "DapOsTaskRef");
            this._DapBlock = new Containers<DapBlock, IDapBlock>(this, false);

        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DapEntryFunctionName", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"}),
            new ContainerPropertyInformation("DapExitFunctionName", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"}),
            new ContainerPropertyInformation("DapOsTaskRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"}),
            new ContainerPropertyInformation("DapBlock", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"})
        };

        private Parameter<string> _DapEntryFunctionName;
        private Parameter<string> _DapExitFunctionName;
        private Parameter<string> _DapOsTaskRef;
        private Containers<DapBlock, IDapBlock> _DapBlock;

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
