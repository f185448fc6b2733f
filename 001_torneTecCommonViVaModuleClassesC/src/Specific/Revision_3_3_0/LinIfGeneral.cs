namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfGeneral")]
    [System.ComponentModel.Description("This container contains the general parameters of LIN Interface module.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class LinIfGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ILinIfGeneral
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfBusMirroringSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfDevErrorDetect;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfMultipleDriversSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfMultipleTrcvDriverSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfNcOptionalRequestSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _LinIfPublicCddHeaderFile;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfResponseErrorSignalChangedCallout;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfSaveConfigurationCallout;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfTpSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfTrcvDriverSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfVersionInfoApi;

        public LinIfGeneral()
        {
            this._init();
        }

        public LinIfGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name)
            :
                base(parent, name)
        {
            this._init();
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if Bus Mirroring is enabled in the LIN Interface or not. The reason for this paramet" +
            "er is to reduce the size of LIN Interface if the Bus Mirroring is not used.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfBusMirroringSupported
        {
            get
            {
                return this._LinIfBusMirroringSupported.GetValue();
            }
            set
            {
                this._LinIfBusMirroringSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfDevErrorDetect
        {
            get
            {
                return this._LinIfDevErrorDetect.GetValue();
            }
            set
            {
                this._LinIfDevErrorDetect.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if multiple drivers are supported by the LIN Interface or not. The reason for" +
            " this parameter is to reduce the size of LIN Interface if multiple drivers are " +
            "not used.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfMultipleDriversSupported
        {
            get
            {
                return this._LinIfMultipleDriversSupported.GetValue();
            }
            set
            {
                this._LinIfMultipleDriversSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if multiple transceiver drivers are supported by the LIN Interface or not. Th" +
            "e reason for this parameter is to reduce the size of LIN Interface if multiple " +
            "transceiver drivers are not used.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfMultipleTrcvDriverSupported
        {
            get
            {
                return this._LinIfMultipleTrcvDriverSupported.GetValue();
            }
            set
            {
                this._LinIfMultipleTrcvDriverSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if the node configuration commands Assign NAD and Conditional Change NAD are s" +
            "upported.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfNcOptionalRequestSupported
        {
            get
            {
                return this._LinIfNcOptionalRequestSupported.GetValue();
            }
            set
            {
                this._LinIfNcOptionalRequestSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("Defines header files for callback functions which shall be included in case of CDDs. R" +
            "ange of characters is 1.. 32.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("LinIfPublicCddHeaderFile [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringArray)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<System.String> LinIfPublicCddHeaderFile
        {
            get
            {
                return this._LinIfPublicCddHeaderFile;
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("This parameter contains the name of the callout function that is called after a respo" +
            "nse error signal change.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public System.String LinIfResponseErrorSignalChangedCallout
        {
            get
            {
                return this._LinIfResponseErrorSignalChangedCallout.GetValue();
            }
            set
            {
                this._LinIfResponseErrorSignalChangedCallout.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("This parameter contains the name of the callout function that is called when a save c" +
            "onfiguration node configuration command is processed by this slave node. The se" +
            "rvice is only supported when this parameter is configured.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public System.String LinIfSaveConfigurationCallout
        {
            get
            {
                return this._LinIfSaveConfigurationCallout.GetValue();
            }
            set
            {
                this._LinIfSaveConfigurationCallout.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if the TP is included in the LIN Interface or not. The reason for" +
            " this parameter is to reduce the size of LIN Interface if the TP is not used.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfTpSupported
        {
            get
            {
                return this._LinIfTpSupported.GetValue();
            }
            set
            {
                this._LinIfTpSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("States if transceiver driver support is included in the LIN Interface or not. The reas" +
            "on for this parameter is to reduce the size of LIN Interface if transceiver dri" +
            "vers are not used.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfTrcvDriverSupported
        {
            get
            {
                return this._LinIfTrcvDriverSupported.GetValue();
            }
            set
            {
                this._LinIfTrcvDriverSupported.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description("Switches the LinIf_GetVersionInfo function ON or OFF.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool LinIfVersionInfoApi
        {
            get
            {
                return this._LinIfVersionInfoApi.GetValue();
            }
            set
            {
                this._LinIfVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            this._LinIfBusMirroringSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfBusMirroringSupported");
            this._LinIfBusMirroringSupported.SetValue(false);
            this._LinIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfDevErrorDetect");
            this._LinIfDevErrorDetect.SetValue(false);
            this._LinIfMultipleDriversSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfMultipleDriversSupported");
            this._LinIfMultipleTrcvDriverSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfMultipleTrcvDriverSupported");
            this._LinIfNcOptionalRequestSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
            this._LinIfPublicCddHeaderFile = new torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "LinIfPublicCddHeaderFile", false);
            this._LinIfResponseErrorSignalChangedCallout = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "LinIfResponseErrorSignalChangedCallout");
            this._LinIfSaveConfigurationCallout = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "LinIfSaveConfigurationCallout");
            this._LinIfTpSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfTpSupported");
            this._LinIfTrcvDriverSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfTrcvDriverSupported");
            this._LinIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfVersionInfoApi");
            this._LinIfVersionInfoApi.SetValue(false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfBusMirroringSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported" }),
            new ContainerPropertyInformation("LinIfDevErrorDetect", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect" }),
            new ContainerPropertyInformation("LinIfMultipleDriversSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported" }),
            new ContainerPropertyInformation("LinIfMultipleTrcvDriverSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported" }),
            new ContainerPropertyInformation("LinIfNcOptionalRequestSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported" }),
            new ContainerPropertyInformation("LinIfPublicCddHeaderFile", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile" }),
            new ContainerPropertyInformation("LinIfResponseErrorSignalChangedCallout", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout" }),
            new ContainerPropertyInformation("LinIfSaveConfigurationCallout", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout" }),
            new ContainerPropertyInformation("LinIfTpSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported" }),
            new ContainerPropertyInformation("LinIfTrcvDriverSupported", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported" }),
            new ContainerPropertyInformation("LinIfVersionInfoApi", EnumPropertyType.Single, new System.String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi" })
        };
        #region ILinIfGeneral Members
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
