namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Runtime.Versioning;

    using torneTec.CmnEcuConfigBaseServices;

    using Cmn = torneTec.CmnEcuConfigBaseServices;

    using Intfs = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>
    /// The purpose of the container DioGeneral is to provide general configuration parameters for the configuration of DIO.
    /// </summary>
    [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortName("DioGeneral")]
    [LowerMultiplicity("1" )]
    [UpperMultiplicity("1" )]
    [DefinitionRef("/torneTec_Sim/Dio/DioGeneral" )]
    [Cmn::ContainerType(Cmn.EnumContainerType.ImplementationDefined)]
    [Category("DioGeneral")]
    [Description("General DIO module configuration parameters.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class DioGeneral : Cmn::ContainerBase, Intfs.Specific.Revision_2_9_0.IDioGeneral
    {
        
        private Cmn::Parameter<bool> _DioDevErrorDetect;
        
        private Cmn::Parameter<bool> _DioFlipChannelApi;
        
        private Cmn::Parameter<bool> _DioVersionInfoApi;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioGeneral"/> class.
        /// </summary>
        public DioGeneral()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioGeneral"/> class.
        /// </summary>
        public DioGeneral(Cmn::IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [Category("DioGeneral")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect" )]
        [SymbolicNameValue(false)]
        [ParameterType(Cmn::EnumParameterType.XsdBoolean)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
        public bool DioDevErrorDetect
        {
            get
            {
                return this._DioDevErrorDetect.GetValue();
            }
            set
            {
                this._DioDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Adds / removes the service Dio_FlipChannel() from the code.
        /// </summary>
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_FlipChannel() from the code.")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi" )]
        [SymbolicNameValue(false)]
        [ParameterType(Cmn::EnumParameterType.XsdBoolean)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
        public bool DioFlipChannelApi
        {
            get
            {
                return this._DioFlipChannelApi.GetValue();
            }
            set
            {
                this._DioFlipChannelApi.SetValue(value);
            }
        }

        /// <summary>
        /// Adds / removes the service Dio_ GetVersionInfo() from the code.
        /// </summary>
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_ GetVersionInfo() from the code.")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi" )]
        [SymbolicNameValue(false)]
        [ParameterType(Cmn::EnumParameterType.XsdBoolean)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
        public bool DioVersionInfoApi
        {
            get
            {
                return this._DioVersionInfoApi.GetValue();
            }
            set
            {
                this._DioVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {    
            this._DioDevErrorDetect = new Cmn::Parameter<bool>(this, "DioDevErrorDetect" /* _DioDevErrorDetect */);
            this._DioFlipChannelApi = new Cmn::Parameter<bool>(this, "DioFlipChannelApi" /* _DioFlipChannelApi */);
            this._DioVersionInfoApi = new Cmn::Parameter<bool>(this, "DioVersionInfoApi" /* _DioVersionInfoApi */);
        }
        
        /// <summary>
        /// Gets the property information of this container.
        /// </summary>
        public override IEnumerable<Cmn::ContainerPropertyInformation> GetPropertyInformation()
        {
            return DioGeneral.propertyInformation;
        }

        private static Cmn::ContainerPropertyInformation[] propertyInformation = new Cmn::ContainerPropertyInformation[] { new Cmn::ContainerPropertyInformation("DioDevErrorDetect", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}), new Cmn::ContainerPropertyInformation("DioFlipChannelApi", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}), new Cmn::ContainerPropertyInformation("DioVersionInfoApi", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"})};

        void Cmn::IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool Cmn::IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string Cmn::IModuleContainer.DefinitionReference => base.DefinitionReference;

        string Cmn::IModuleContainer.Description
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
