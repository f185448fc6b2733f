namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Container holding all Wdg specific published information parameters
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgPublishedInformation")]
    [DescriptionAttribute("Container holding all Wdg specific published information parameters")]
    [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
    [ShortNameAttribute("WdgPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation
    {
        
        private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;
        
        /// <summary>
        /// Initializes a new instance of the WdgPublishedInformation type.
        /// </summary>
        public WdgPublishedInformation()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the WdgPublishedInformation type.
        /// </summary>
        public WdgPublishedInformation(IContainerHome parent, string name)
                    : base(parent, name)
        {
            _init();
        }
        
        #region IWdgPublishedInformation Members
        /// <summary>
        /// Gets or sets the value of parameter WdgTriggerMode.
        /// </summary>
        /// <value>The parameter contains the value of WdgTriggerMode as a value of type EnumWdgTriggerMode.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Watchdog trigger mode (toggle/window/both)
        /// </remarks>
        [Category("WdgPublishedInformation")]
        [DescriptionAttribute("Watchdog trigger mode (toggle/window/both)")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public EnumWdgTriggerMode WdgTriggerMode
        {
            get
            {
                return this._WdgTriggerMode.GetValue();
            }
            set
            {
                this._WdgTriggerMode.SetValue(value);
            }
        }
        #endregion
        
        private void _init()
        {
            _WdgTriggerMode = new Parameter<EnumWdgTriggerMode>(this, "WdgTriggerMode");
        }
        
        /// <summary>
        /// This method returns meta information for all properties (e.g., parameter and containers) contained in this container,
        /// which is typically used by generic GUI controls.
        /// </summary>
        /// <returns>An enumerable structure containing all meta information on properties.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// This property contains meta information on all the properties (e.g., parameteters and containers)
        /// contained in the container. Currently, a GenericContainerControl uses this property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
                new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("WdgTriggerMode", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})};
    }
}
