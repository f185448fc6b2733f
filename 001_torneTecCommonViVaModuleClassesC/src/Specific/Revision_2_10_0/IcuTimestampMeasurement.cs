#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuTimestampMeasurement")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module))]
    public class IcuTimestampMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuTimestampMeasurement
    {
        public IcuTimestampMeasurement()
        {
            _init();
        }

        public IcuTimestampMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
        [System.ComponentModel.DescriptionAttribute("Configures the handling of the buffer in case the mode is Timestamp")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local))]
        public EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
        {
            get
            {
                return this._IcuTimestampMeasurementProperty.GetValue();
            }

            set
            {
                this._IcuTimestampMeasurementProperty.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
        [System.ComponentModel.DescriptionAttribute("Notification function if the number of requested timestamps")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.Symbolic))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local))]
        public string IcuTimestampNotification
        {
            get
            {
                return this._IcuTimestampNotification.GetValue();
            }

            set
            {
                this._IcuTimestampNotification.SetValue(value);
            }
        }

        private void _init()
        {
            this._IcuTimestampMeasurementProperty = new Parameter<EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
            this._IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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

        private static ContainerPropertyInformation[] propertyInformation = new[]
            {
                new ContainerPropertyInformation("IcuTimestampMeasurementProperty", EnumPropertyType.Local, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty" }),
                new ContainerPropertyInformation("IcuTimestampNotification", EnumPropertyType.Local, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification" }),
            };

        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;

        private Parameter<string> _IcuTimestampNotification;
    }
}

#pragma warning restore 1591
