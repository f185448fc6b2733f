using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// Class implementation of container LinIfGeneral
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfGeneral"), Description("")]
    [UUID("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
    [ShortName("LinIfGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PostBuildSingleSelectionContainer)]
    public class LinIfGeneral : ContainerBase, ILinIfGeneral
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfGeneral()
        {
            // Create parameters
            _init();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor passing parent container and name.
        /// </summary>
        /// <param name="parent">Containing parent container</param>
        /// <param name="name">Name of container</param>
        public LinIfGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            // Create parameters
            _init();
        }
        #endregion

        #region Properties


        private Parameter<bool> _LinIfDevErrorDetect;
        [Category("LinIfGeneral"), Description(@"Switches the Development Error Detection and Notification ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public bool LinIfDevErrorDetect
        {
            get
            {
                return _LinIfDevErrorDetect.GetValue();
            }
            set
            {
                _LinIfDevErrorDetect.SetValue(value);
            }
        }


        private Parameter<bool> _LinIfMultipleDriversSupported;
        [Category("LinIfGeneral"), Description(@"States if multiple drivers are included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public bool LinIfMultipleDriversSupported
        {
            get
            {
                return _LinIfMultipleDriversSupported.GetValue();
            }
            set
            {
                _LinIfMultipleDriversSupported.SetValue(value);
            }
        }


        private Parameter<bool> _LinIfNcOptionalRequestSupported;
        [Category("LinIfGeneral"), Description(@"States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public bool LinIfNcOptionalRequestSupported
        {
            get
            {
                return _LinIfNcOptionalRequestSupported.GetValue();
            }
            set
            {
                _LinIfNcOptionalRequestSupported.SetValue(value);
            }
        }


        private Parameter<bool> _LinIfTpSupported;
        [Category("LinIfGeneral"), Description(@"States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public bool LinIfTpSupported
        {
            get
            {
                return _LinIfTpSupported.GetValue();
            }
            set
            {
                _LinIfTpSupported.SetValue(value);
            }
        }


        private Parameter<bool> _LinIfVersionInfoApi;
        [Category("LinIfGeneral"), Description(@"Switches the LinIf_GetVersionInfo function ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public bool LinIfVersionInfoApi
        {
            get
            {
                return _LinIfVersionInfoApi.GetValue();
            }
            set
            {
                _LinIfVersionInfoApi.SetValue(value);
            }
        }
        #endregion

        #region Initialization
        private void _init()
        {
            _LinIfDevErrorDetect = new Parameter<bool>(this, "LinIfDevErrorDetect");
            _LinIfDevErrorDetect.SetValue(false);
            _LinIfMultipleDriversSupported = new Parameter<bool>(this, "LinIfMultipleDriversSupported");
            _LinIfMultipleDriversSupported.SetValue(false);
            _LinIfNcOptionalRequestSupported = new Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
            _LinIfNcOptionalRequestSupported.SetValue(false);
            _LinIfTpSupported = new Parameter<bool>(this, "LinIfTpSupported");
            _LinIfTpSupported.SetValue(false);
            _LinIfVersionInfoApi = new Parameter<bool>(this, "LinIfVersionInfoApi");
            _LinIfVersionInfoApi.SetValue(false);
        }
        #endregion

        #region Property help

        /// <summary>
        /// Returns the information about all available properties.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(nameof(LinIfDevErrorDetect),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect"}),
            new ContainerPropertyInformation(nameof(LinIfMultipleDriversSupported),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported"}),
            new ContainerPropertyInformation(nameof(LinIfNcOptionalRequestSupported),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported"}),
            new ContainerPropertyInformation(nameof(LinIfTpSupported),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported"}),
            new ContainerPropertyInformation(nameof(LinIfVersionInfoApi),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi"}),
        };
        #endregion

        #region IModuleContainer explicit implementation
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion

    }

    /// <summary>
    /// Class implementation of container LinIfGlobalConfig
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfGlobalConfig"), Description(@"This container contains the global configuration parameter of the LinIf. 
                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
    [UUID("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
    [ShortName("LinIfGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PostBuildSingleSelectionContainer)]
    public class LinIfGlobalConfig : ContainerBase, ILinIfGlobalConfig
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfGlobalConfig()
        {
            // Create parameters
            _init();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor passing parent container and name.
        /// </summary>
        /// <param name="parent">Containing parent container</param>
        /// <param name="name">Name of container</param>
        public LinIfGlobalConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            // Create parameters
            _init();
        }
        #endregion

        #region Properties


        private Parameter<Double> _LinIfTimeBase;
        [Category("LinIfGlobalConfig"), Description(@"The delay between processing two frames is a multiple of the LIN Interface time-base in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.OBSERVER)]
        public double LinIfTimeBase
        {
            get
            {
                return _LinIfTimeBase.GetValue();
            }
            set
            {
                _LinIfTimeBase.SetValue(value);
            }
        }


        private Parameter<string> _LinIfMainFunctionTaskRef;
        [Category("LinIfGlobalConfig"), Description(@"Reference to the task triggering the LinIf_Mainfunction().")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.STANDARD)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfMainFunctionTaskRef
        {
            get
            {
                return _LinIfMainFunctionTaskRef.GetValue();
            }
            set
            {
                _LinIfMainFunctionTaskRef.SetValue(value);
            }
        }


        private Containers<LinIfChannel, ILinIfChannel> _LinIfChannel;
        [Category("LinIfChannel"), Description(@"")]
        [Browsable(false)]
        [UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
        [ShortName("LinIfChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
        [PropertyType(EnumPropertyType.LIST)]
        public IContainers<ILinIfChannel> LinIfChannel
        {
            get
            {
                return _LinIfChannel;
            }
        }

        #endregion

        #region Initialization
        private void _init()
        {
            _LinIfTimeBase = new Parameter<Double>(this, "LinIfTimeBase");
            _LinIfTimeBase.SetValue(0);
            _LinIfMainFunctionTaskRef = new Parameter<string>(this, "LinIfMainFunctionTaskRef");

            _LinIfChannel = new Containers<LinIfChannel, ILinIfChannel>(this, false);
        }
        #endregion

        #region Property help

        /// <summary>
        /// Returns the information about all available properties.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(nameof(LinIfTimeBase),
            EnumPropertyType.OBSERVER,
            new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase"}),
            new ContainerPropertyInformation(nameof(LinIfMainFunctionTaskRef),
            EnumPropertyType.STANDARD,
            new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef"}),
            new ContainerPropertyInformation(nameof(LinIfChannel),
            EnumPropertyType.LIST,
            new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel"}),
        };
        #endregion

        #region IModuleContainer explicit implementation
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion

    }
}
