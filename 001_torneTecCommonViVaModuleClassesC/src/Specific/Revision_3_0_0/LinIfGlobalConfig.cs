using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfGlobalConfig")]
    [Description(@"This container contains the global configuration parameter of the LinIf. 
                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
    [UUID("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
    [ShortName("LinIfGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECModuleConfigurationValues)]
    public class LinIfGlobalConfig : ContainerBase, ILinIfGlobalConfig
    {
        private Parameter<double> _LinIfTimeBase;
        private Parameter<string> _LinIfMainFunctionTaskRef;
        private Containers<LinIfChannel, ILinIfChannel> _LinIfChannel;

        public LinIfGlobalConfig()
        {
            _init();
        }

        public LinIfGlobalConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("LinIfGlobalConfig")]
        [Description(@"The delay between processing two frames is a multiple of the LIN Interface time-base in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucFloatParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public double LinIfTimeBase
        {
            get { return _LinIfTimeBase.GetValue(); }
            set { _LinIfTimeBase.SetValue(value); }
        }

        [Category("LinIfGlobalConfig")]
        [Description(@"Reference to the task triggering the LinIf_Mainfunction().")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.ExtReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfMainFunctionTaskRef
        {
            get { return _LinIfMainFunctionTaskRef.GetValue(); }
            set { _LinIfMainFunctionTaskRef.SetValue(value); }
        }

        [Category("LinIfChannel")]
        [Description(@"")]
        [UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
        [ShortName("LinIfChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<ILinIfChannel> LinIfChannel
        {
            get { return _LinIfChannel; }
        }

        private void _init()
        {
            _LinIfTimeBase = new Parameter<double>(this, "LinIfTimeBase");
            _LinIfTimeBase.SetValue(0);
            _LinIfMainFunctionTaskRef = new Parameter<string>(this, "LinIfMainFunctionTaskRef");
            _LinIfChannel = new Containers<LinIfChannel, ILinIfChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfTimeBase", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase"}),
            new ContainerPropertyInformation("LinIfMainFunctionTaskRef", EnumPropertyType.ExtReference, new string[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef"}),
            new ContainerPropertyInformation("LinIfChannel", EnumPropertyType.Containers, new string[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel"})
        };

        #region IModuleContainer interface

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
            get { return base.DefinitionReference; }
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
        #endregion
    }
}
