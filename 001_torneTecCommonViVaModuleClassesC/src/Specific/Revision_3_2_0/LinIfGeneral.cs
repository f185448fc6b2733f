namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>This container contains the general parameters of LIN Interface module.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253")]
    [CategoryAttribute("LinIfGeneral")]
    [DescriptionAttribute("This container contains the general parameters of LIN Interface module.")]
    [ShortNameAttribute("LinIfGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerType_OptionalParamContainer)]
    public class LinIfGeneral : ContainerBase, ILinIfGeneral {

        #region constructor

        /// <summary>LinIfGeneral constructor</summary>
        public LinIfGeneral() {
            _init();
        }

        public LinIfGeneral(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }

        #endregion

        #region create "Variables" and IContainer implementation for the "Containers" and "Parameters"

        private Parameter<bool> _LinIfBusMirroringSupported;
        private Parameter<bool> _LinIfDevErrorDetect;
        private Parameter<bool> _LinIfMultipleDriversSupported;
        private Parameter<bool> _LinIfMultipleTrcvDriverSupported;
        private Parameter<bool> _LinIfNcOptionalRequestSupported;
        private Parameters<string> _LinIfPublicCddHeaderFile;
        private Parameter<string> _LinIfResponseErrorSignalChangedCallout;
        private Parameter<string> _LinIfSaveConfigurationCallout;
        private Parameter<bool> _LinIfTpSupported;
        private Parameter<bool> _LinIfTrcvDriverSupported;
        private Parameter<bool> _LinIfVersionInfoApi;

        /// <summary>States if Bus Mirroring is enabled in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the Bus Mirroring is not used.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if Bus Mirroring is enabled in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the Bus Mirroring is not used.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfBusMirroringSupported {
            get {
                return _LinIfBusMirroringSupported.GetValue();
            }
            set {
                _LinIfBusMirroringSupported.SetValue(value);
            }
        }

        /// <summary>Switches the development error detection and notification on or off.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfDevErrorDetect {
            get {
                return _LinIfDevErrorDetect.GetValue();
            }
            set {
                _LinIfDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>States if multiple drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if multiple drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfMultipleDriversSupported {
            get {
                return _LinIfMultipleDriversSupported.GetValue();
            }
            set {
                _LinIfMultipleDriversSupported.SetValue(value);
            }
        }

        /// <summary>States if multiple transceiver drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple transceiver drivers are not used.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if multiple transceiver drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple transceiver drivers are not used.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfMultipleTrcvDriverSupported {
            get {
                return _LinIfMultipleTrcvDriverSupported.GetValue();
            }
            set {
                _LinIfMultipleTrcvDriverSupported.SetValue(value);
            }
        }

        /// <summary>States if the node configuration commands Assign NAD and Conditional Change NAD are supported.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfNcOptionalRequestSupported {
            get {
                return _LinIfNcOptionalRequestSupported.GetValue();
            }
            set {
                _LinIfNcOptionalRequestSupported.SetValue(value);
            }
        }

        /// <summary>Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("LinIfPublicCddHeaderFile [0...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_String)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public IParameters<string> LinIfPublicCddHeaderFile {
            get {
                return this._LinIfPublicCddHeaderFile;
            }
        }

        /// <summary>This parameter contains the name of the callout function that is called after a response error signal change.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("This parameter contains the name of the callout function that is called after a response error signal change.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_FunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public string LinIfResponseErrorSignalChangedCallout {
            get {
                return _LinIfResponseErrorSignalChangedCallout.GetValue();
            }
            set {
                _LinIfResponseErrorSignalChangedCallout.SetValue(value);
            }
        }

        /// <summary>This parameter contains the name of the callout function that is called when a save configuration node configuration command is processed by this slave node. The service is only supported when this parameter is configured.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("This parameter contains the name of the callout function that is called when a save configuration node configuration command is processed by this slave node. The service is only supported when this parameter is configured.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_FunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public string LinIfSaveConfigurationCallout {
            get {
                return _LinIfSaveConfigurationCallout.GetValue();
            }
            set {
                _LinIfSaveConfigurationCallout.SetValue(value);
            }
        }

        /// <summary>States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfTpSupported {
            get {
                return _LinIfTpSupported.GetValue();
            }
            set {
                _LinIfTpSupported.SetValue(value);
            }
        }

        /// <summary>States if transceiver driver support is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if transceiver drivers are not used.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("States if transceiver driver support is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if transceiver drivers are not used.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfTrcvDriverSupported {
            get {
                return _LinIfTrcvDriverSupported.GetValue();
            }
            set {
                _LinIfTrcvDriverSupported.SetValue(value);
            }
        }

        /// <summary>Switches the LinIf_GetVersionInfo function ON or OFF.</summary>
        [CategoryAttribute("LinIfGeneral")]
        [DescriptionAttribute("Switches the LinIf_GetVersionInfo function ON or OFF.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ParameterType_Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_Managed)]
        public bool LinIfVersionInfoApi {
            get {
                return _LinIfVersionInfoApi.GetValue();
            }
            set {
                _LinIfVersionInfoApi.SetValue(value);
            }
        }

        private void _init() {
            this._LinIfBusMirroringSupported = new Parameter<bool>(this, "LinIfBusMirroringSupported");
            this._LinIfBusMirroringSupported.SetValue(false);
            this._LinIfDevErrorDetect = new Parameter<bool>(this, "LinIfDevErrorDetect");
            this._LinIfDevErrorDetect.SetValue(false);
            this._LinIfMultipleDriversSupported = new Parameter<bool>(this, "LinIfMultipleDriversSupported");
            this._LinIfMultipleTrcvDriverSupported = new Parameter<bool>(this, "LinIfMultipleTrcvDriverSupported");
            this._LinIfNcOptionalRequestSupported = new Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
            this._LinIfPublicCddHeaderFile = new Parameters<string>(this, "LinIfPublicCddHeaderFile", false);
            this._LinIfResponseErrorSignalChangedCallout = new Parameter<string>(this, "LinIfResponseErrorSignalChangedCallout");
            this._LinIfSaveConfigurationCallout = new Parameter<string>(this, "LinIfSaveConfigurationCallout");
            this._LinIfTpSupported = new Parameter<bool>(this, "LinIfTpSupported");
            this._LinIfTrcvDriverSupported = new Parameter<bool>(this, "LinIfTrcvDriverSupported");
            this._LinIfVersionInfoApi = new Parameter<bool>(this, "LinIfVersionInfoApi");
            this._LinIfVersionInfoApi.SetValue(false);
        }

        #endregion

        #region standard methods of IContainer

        /// <summary>Returns the container information.</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                                                                            new ContainerPropertyInformation("LinIfBusMirroringSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported" }),
                                                                            new ContainerPropertyInformation("LinIfDevErrorDetect", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect" }),
                                                                            new ContainerPropertyInformation("LinIfMultipleDriversSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported" }),
                                                                            new ContainerPropertyInformation("LinIfMultipleTrcvDriverSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported" }),
                                                                            new ContainerPropertyInformation("LinIfNcOptionalRequestSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported" }),
                                                                            new ContainerPropertyInformation("LinIfPublicCddHeaderFile", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile" }),
                                                                            new ContainerPropertyInformation("LinIfResponseErrorSignalChangedCallout", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout" }),
                                                                            new ContainerPropertyInformation("LinIfSaveConfigurationCallout", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout" }),
                                                                            new ContainerPropertyInformation("LinIfTpSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported" }),
                                                                            new ContainerPropertyInformation("LinIfTrcvDriverSupported", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported" }),
                                                                            new ContainerPropertyInformation("LinIfVersionInfoApi", EnumPropertyType.PropertyType_Managed, new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi" })
        };

        /// <summary>Implements the SetName method of the IModuleContainer interface.</summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        /// <summary>Implements the CheckSetName method of the IModuleContainer interface.</summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        /// <summary>Implements the get_DefinitionReference method of the IModuleContainer interface.</summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        /// <summary>Implements the Description property of the IModuleContainer interface.</summary>
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

        #endregion
    }
}
