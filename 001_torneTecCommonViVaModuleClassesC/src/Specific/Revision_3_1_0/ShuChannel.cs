namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;

    using System;

    using System.CodeDom.Compiler;

    using System.Collections.Generic;

    using System.ComponentModel;




    /// <summary>
    /// Configuration of an individual Shu channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ShuChannel")]
    
    [Description("Configuration of an individual Shu channel.")]
    [UUIDAttribute("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
    [ShortNameAttribute("ShuChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.PARAM_CONF)]
    public class ShuChannel : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuChannel
    {
        private CmnEcuConfigBaseServices.Parameter<System.Int64> _ShuChannelId;
        private CmnEcuConfigBaseServices.Parameter<System.String> _ShuDataExtractFcnName;
        private CmnEcuConfigBaseServices.Parameter<System.String> _ShuDataCaptureFcnName;
        private CmnEcuConfigBaseServices.Parameter<System.String> _ShuHwRegisterRef;

        /// <summary>
        /// Initializes a new instance of the ShuChannel class.
        /// </summary>
        public ShuChannel()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the ShuChannel class.
        /// </summary>
        /// <param name="parent">Parent ContainerBase Object</param>
        /// <param name="name">Name of the instance of the ShuChannel class.</param>
        public ShuChannel(CmnEcuConfigBaseServices.IContainerHome parent, String name) :
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.
        /// </summary>
        [Category("ShuChannel")]
        
        [Description("Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public System.Int64 ShuChannelId
        {
            get
            {
                return _ShuChannelId.GetValue();
            }
            set
            {
                _ShuChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)
        /// </summary>
        [Category("ShuChannel")]
        
        [Description("Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public System.String ShuDataExtractFcnName
        {
            get
            {
                return _ShuDataExtractFcnName.GetValue();
            }
            set
            {
                _ShuDataExtractFcnName.SetValue(value);
            }
        }
        
        /// <summary>
        /// C-function name to capture the value of the physical channel in the data register. (return data type: void)
        /// </summary>
        [Category("ShuChannel")]
        
        [Description("C-function name to capture the value of the physical channel in the data register. (return data type: void)")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public System.String ShuDataCaptureFcnName
        {
            get
            {
                return _ShuDataCaptureFcnName.GetValue();
            }
            set
            {
                _ShuDataCaptureFcnName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Hardware Register which must be sampled.
        /// </summary>
        [Category("ShuChannel")]
        
        [Description("Reference to the Hardware Register which must be sampled.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef")]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.AUTOSAR)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ShuHwRegisterRef
        {
            get
            {
                return _ShuHwRegisterRef.GetValue();
            }
            set
            {
                _ShuHwRegisterRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._ShuChannelId = new CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "ShuChannelId");
            this._ShuDataExtractFcnName = new CmnEcuConfigBaseServices.Parameter<System.String>(this, "ShuDataExtractFcnName");
            this._ShuDataExtractFcnName.SetValue("");
            this._ShuDataCaptureFcnName = new CmnEcuConfigBaseServices.Parameter<System.String>(this, "ShuDataCaptureFcnName");
            this._ShuDataCaptureFcnName.SetValue("");
            this._ShuHwRegisterRef = new CmnEcuConfigBaseServices.Parameter<System.String>(this, "ShuHwRegisterRef");
        }

        public override IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
        new CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuChannelId"
            , CmnEcuConfigBaseServices.EnumPropertyType.Property
            , new string[] { "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuDataExtractFcnName"
            , CmnEcuConfigBaseServices.EnumPropertyType.Property
            , new string[] { "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuDataCaptureFcnName"
            , CmnEcuConfigBaseServices.EnumPropertyType.Property
            , new string[] { "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName" } )
    , new CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuHwRegisterRef"
            , CmnEcuConfigBaseServices.EnumPropertyType.AUTOSAR
            , new string[] { "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef" } )
    };

        #region IModuleContainer Members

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
                return base.DefinitionReference;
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

        #endregion
    }
}
