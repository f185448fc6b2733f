namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuTimestampMeasurement")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
    [UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
    [ShortName("IcuTimestampMeasurement")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class IcuTimestampMeasurement : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IIcuTimestampMeasurement, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Constructors

        public IcuTimestampMeasurement()
        {
            this._init();
        }

        public IcuTimestampMeasurement(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Public properties

        [Category("IcuTimestampMeasurement")]
        [Description("Configures the handling of the buffer in case the mode is Timestamp")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.NonReference)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
        {
            get { return _IcuTimestampMeasurementProperty.GetValue(); }
            set { this._IcuTimestampMeasurementProperty.SetValue(value); }
        }

        [Category("IcuTimestampMeasurement")]
        [Description("Notification function if the number of requested timestamps")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(EnumPropertyType.NonReference)]
        public string IcuTimestampNotification
        {
            get { return _IcuTimestampNotification.GetValue(); }
            set { this._IcuTimestampNotification.SetValue(value); }
        }

        #endregion

        #region Private variables for properties

        private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
        private Parameter<string> _IcuTimestampNotification;

        #endregion

        #region init method

        private void _init()
        {
            this._IcuTimestampMeasurementProperty = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuTimestampMeasurementProperty>(this, ((string)("IcuTimestampMeasurementProperty")));
            this._IcuTimestampNotification = new Parameter<string>(this, ((string)("IcuTimestampNotification")));
        }

        #endregion

        #region IContainer implementation

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuTimestampMeasurementProperty", EnumPropertyType.NonReference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty"
            }),
            new ContainerPropertyInformation("IcuTimestampNotification", EnumPropertyType.NonReference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification"
            })
        };

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { this.Description = value; }
        }

        #endregion
    }
}
