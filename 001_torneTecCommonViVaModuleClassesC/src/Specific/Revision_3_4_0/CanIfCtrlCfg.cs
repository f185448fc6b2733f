namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    /// <summary>
    /// This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver  module. This container is configurable per CAN controller.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfCtrlCfg")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of an adressed CAN c" +
        "ontroller by an underlying CAN Driver module. This container is configurable per" +
        " CAN controller.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfCtrlCfg")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Common)]
    public class CanIfCtrlCfg : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfCtrlCfg, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        
        /// <summary>
        /// Internal parameter for property CanIfCtrlId
        /// </summary>
        private Parameter<System.Int64> _CanIfCtrlId;
        
        /// <summary>
        /// Internal parameter for property CanIfCtrlWakeupSupport
        /// </summary>
        private Parameter<System.Boolean> _CanIfCtrlWakeupSupport;
        
        /// <summary>
        /// Internal parameter for property CanIfCtrlCanCtrlRef
        /// </summary>
        private Parameter<System.String> _CanIfCtrlCanCtrlRef;
        

        /// <summary>
        /// Initializes a new CanIfCtrlCfg instance 
        /// </summary>
        public CanIfCtrlCfg()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new CanIfCtrlCfg instance 
        /// </summary>
        /// <param name = "parent">Parent container</param>
        /// <param name = "name">Name of the container</param>
        public CanIfCtrlCfg(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// This parameter abstracts from the CAN Driver specific parameter Controller. Each controller of all connected  CAN Driver modules shall be assigned to one specific ControllerId of the CanIf.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfCtrlCfg")]
        [System.ComponentModel.DescriptionAttribute("This parameter abstracts from the CAN Driver specific parameter Controller. Ea" +
            "ch controller of all connected CAN Driver modules shall be assigned to one speci" +
            "fic ControllerId of the CanIf.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 CanIfCtrlId
        {
            get
            {
                return this._CanIfCtrlId.GetValue();
            }
            set
            {
                this._CanIfCtrlId.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfCtrlCfg")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines if a respective controller of the referenced CAN Drive" +
            "r modules is queriable for wake up events.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean CanIfCtrlWakeupSupport
        {
            get
            {
                return this._CanIfCtrlWakeupSupport.GetValue();
            }
            set
            {
                this._CanIfCtrlWakeupSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter references to the logical handle of the underlying CAN controller from the CAN Driver module to be served by the CAN Interface module. The following parameters of CanController config container shall be referenced by this link: CanControllerId, CanWakeupSourceRef
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfCtrlCfg")]
        [System.ComponentModel.DescriptionAttribute("This parameter references to the logical handle of the underlying CAN control" +
            "ler from the CAN Driver module to be served by the CAN Interface module. The fol" +
            "lowing parameters of CanController config container shall be referenced by this" +
            " link: CanControllerId, CanWakeupSourceRef")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String CanIfCtrlCanCtrlRef
        {
            get
            {
                return this._CanIfCtrlCanCtrlRef.GetValue();
            }
            set
            {
                this._CanIfCtrlCanCtrlRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Initializes the parameters
        /// </summary>
        private void _init()
        {
            this._CanIfCtrlId = new Parameter<System.Int64>(this, "CanIfCtrlId");
            this._CanIfCtrlWakeupSupport = new Parameter<System.Boolean>(this, "CanIfCtrlWakeupSupport");
            this._CanIfCtrlWakeupSupport.SetValue(false);
            this._CanIfCtrlCanCtrlRef = new Parameter<System.String>(this, "CanIfCtrlCanCtrlRef");
        }

        #region Metadata

        /// <summary>
        /// Gets the property metadata
        /// </summary>
        /// <returns>The property metadata</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// These properties will be used when GetPropertyInformation will be called
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfCtrlId", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId"}),
            new ContainerPropertyInformation("CanIfCtrlWakeupSupport", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport"}),
            new ContainerPropertyInformation("CanIfCtrlCanCtrlRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef"})};

        #endregion

        #region IModuleContainer explicit implementations
        
        /// <summary>
        /// Sets the name of the object
        /// </summary>
        /// <param name="name">New name of the object</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks if a new name can be set for this object
        /// </summary>
        /// <param name="name">proposed new name of the object</param>
        /// <returns><value>true</value> if the new name is allowed, else <value>false</value></returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets the definition reference of the object type
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the description of the object
        /// </summary>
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

        #endregion
    }
}
