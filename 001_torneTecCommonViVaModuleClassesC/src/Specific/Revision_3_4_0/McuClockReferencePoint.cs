namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
     
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
    /// </summary>
    [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [ShortNameAttribute("McuClockReferencePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [ContainerTypeAttribute(EnumContainerType.None)]
    [Browsable(false)]
    [Category("McuClockReferencePoint")]
    [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuClockReferencePoint : ContainerBase, IMcuClockReferencePoint
    {
        /// <summary>
        /// This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.NONE)]
        [global::System.ComponentModel.CategoryAttribute("McuClockReferencePoint")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
        public double McuClockReferencePointFrequency
        {
            get
            {
                return this._McuClockReferencePointFrequency.GetValue();
            }
            set
            {
                this._McuClockReferencePointFrequency.SetValue(value);
            }
        }
        
        public McuClockReferencePoint() : 
                base()
        {
            this._init();
        }

        public McuClockReferencePoint(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private void _init()
        {
            this._McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region Private data
        
        private Parameter<double> _McuClockReferencePointFrequency;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuClockReferencePointFrequency", EnumPropertyType.NONE, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency" }),
        };
        
        #endregion
        #region Children

        #endregion
        #region Implicit containers


        #endregion
        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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
