using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp
    /// </summary>
    [Category("IcuTimestampMeasurement")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
    [UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
    [ShortName("IcuTimestampMeasurement")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class IcuTimestampMeasurement : ContainerBase, IIcuTimestampMeasurement
    {
        /// <summary>
        /// Configures the handling of the buffer in case the mode is Timestamp
        /// </summary>
        [Category("IcuTimestampMeasurement")]
        [Description("Configures the handling of the buffer in case the mode is Timestamp")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.StringNoDef)]
        [PropertyType(EnumPropertyType.Common)]
        public EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty {
            get {
                return this._IcuTimestampMeasurementProperty.GetValue();
            }
            set {
                this._IcuTimestampMeasurementProperty.SetValue(value);
            }
        }
        Parameter<EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;

        /// <summary>
        /// Notification function if the number of requested timestamps
        /// </summary>
        [Category("IcuTimestampMeasurement")]
        [Description("Notification function if the number of requested timestamps")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.StringDef)]
        [PropertyType(EnumPropertyType.Common)]
        public string IcuTimestampNotification {
            get {
                return this._IcuTimestampNotification.GetValue();
            }
            set {
                this._IcuTimestampNotification.SetValue(value);
            }
        }
        Parameter<string> _IcuTimestampNotification;
        public IcuTimestampMeasurement()
        {
            this._init();
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IcuTimestampMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        private void _init()
        {
            this._IcuTimestampMeasurementProperty = new Parameter<EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
            this._IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuTimestampMeasurementProperty", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty"}),
                new ContainerPropertyInformation("IcuTimestampNotification", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification"})};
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
