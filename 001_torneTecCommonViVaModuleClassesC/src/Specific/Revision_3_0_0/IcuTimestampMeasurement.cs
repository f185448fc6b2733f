namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("IcuTimestampMeasurement")]
    [DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
    [UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
    [ShortNameAttribute("IcuTimestampMeasurement")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Node)]
    public class IcuTimestampMeasurement : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IIcuTimestampMeasurement
    {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(
                        "IcuTimestampMeasurementProperty", 
                        EnumPropertyType.Value, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty"}),
                new ContainerPropertyInformation(
                        "IcuTimestampNotification", 
                        EnumPropertyType.Value, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification"})};
        
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
        
        private Parameter<string> _IcuTimestampNotification;
        
        public IcuTimestampMeasurement()
        {
            this._init();
        }
        
        public IcuTimestampMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("IcuTimestampMeasurement")]
        [DescriptionAttribute("Configures the handling of the buffer in case the mode is Timestamp")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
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
        
        [CategoryAttribute("IcuTimestampMeasurement")]
        [DescriptionAttribute("Notification function if the number of requested timestamps")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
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
            this._IcuTimestampMeasurementProperty = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
            this._IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");

        }
        
        #region IContainerBase overrridable functions
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
