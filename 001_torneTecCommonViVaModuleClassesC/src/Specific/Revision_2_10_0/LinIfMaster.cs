namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    #pragma warning disable

    #region Using Clauses

    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    #endregion


    /// <summary>
    /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfMaster")]
    [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
    [UUID("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
    [ShortName("LinIfMaster")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
    [Browsable(false)]
    [ContainerType( EnumContainerType.RootContainer)]
    public class LinIfMaster: ContainerBase, ILinIfMaster {
        private Parameter<System.Double> _LinIfJitter;

        public LinIfMaster() {
            _init();
        }
        
        public LinIfMaster(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }
        
        /// <summary>
        ///  The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType( EnumParameterType.Float)]
        [PropertyType( EnumPropertyType.Mandatory)]
        public System.Double LinIfJitter {
            get {
                return _LinIfJitter.GetValue();
            }
            set {
                _LinIfJitter.SetValue(value);
            }
        }
        
        private void _init() {
            _LinIfJitter = new Parameter<System.Double>(this, "LinIfJitter");
            _LinIfJitter.SetValue(((System.Double) (0)));
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinIfJitter", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter"})};

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { 
            get {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { 
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }

    #pragma warning restore
}
