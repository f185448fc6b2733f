namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// 
    /// <para>Category: IcuTimestampMeasurement</para>
    /// <para>Description: This container contains the configuration (parameters) in-case the measurement mode is IcuTimestamp</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuTimestampMeasurement"), Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp"), UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a"), ShortName("IcuTimestampMeasurement"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"), Browsable(false), ContainerType(EnumContainerType.Single)]

    public class IcuTimestampMeasurement : ContainerBase, IIcuTimestampMeasurement, IModuleContainer
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("IcuTimestampMeasurementProperty", EnumPropertyType.Symbol, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty"}),
                        new ContainerPropertyInformation("IcuTimestampNotification", EnumPropertyType.Symbol, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification"})};
        private Parameter<EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
        private Parameter<string> _IcuTimestampNotification;

        /// <summary>
        /// 
        /// <para>Related symbol: IcuTimestampMeasurementProperty (AUTOSAR_ECUC, 9: Symbolic Name value)</para>
        /// <para>Lower multiplicity: 1; Upper multiplicity: 1</para>
        /// </summary>
        /// <value>
        /// 
        /// Configures the handling of the buffer in-case the mode is Timestamp
        /// </value> 
        [Category("IcuTimestampMeasurement"), Description("Configures the handling of the buffer in case the mode is Timestamp"), DefaultValue(""), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty"), SymbolicNameValue(false), ParameterType(EnumParameterType.Symbol), PropertyType(EnumPropertyType.Symbol)]
        public EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
        {
            get
            {
                return _IcuTimestampMeasurementProperty.GetValue();
            }
            set
            {
                _IcuTimestampMeasurementProperty.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// <para>Related symbol: IcuTimestampNotification (AUTOSAR_ECUC, 9: Symbolic Name value)</para>
        /// <para>Lower multiplicity: 0; Upper multiplicity: 1</para>
        /// </summary>
        /// <value>
        /// 
        /// Notification function if the number of requested timestamps
        /// </value> 
        [Category("IcuTimestampMeasurement"), Description("Notification function if the number of requested timestamps"), DefaultValue(""), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("0"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification"), SymbolicNameValue(false), ParameterType(EnumParameterType.Function), PropertyType(EnumPropertyType.Symbol)]
        public string IcuTimestampNotification
        {
            get
            {
                return _IcuTimestampNotification.GetValue();
            }
            set
            {
                _IcuTimestampNotification.SetValue(value);
            }
        }

        public IcuTimestampMeasurement()
        {
            _init();
        }

        public IcuTimestampMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _IcuTimestampMeasurementProperty = new Parameter<EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
            _IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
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
