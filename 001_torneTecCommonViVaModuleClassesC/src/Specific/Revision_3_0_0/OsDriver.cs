namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// This Container contains the information who will drive the counter.
    /// 
    /// This type is for tool internal usage only! 
    /// 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsDriver")]
    [Description("This Container contains the information who will drive the counter.")]
    [UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [ShortNameAttribute("OsDriver")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Generated)]
    public class OsDriver : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsDriver, IModuleContainer
    {
        private Parameter<System.String> _OsGptChannelRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsDriver"/> class for deserialization.
        /// </summary>
        public OsDriver()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsDriver"/> class with specific parent and name.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="name">The name of the newly created object</param>
        public OsDriver(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [Category("OsDriver")]
        [Description("Reference to the GPT channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Link)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OsGptChannelRef
        {
            get
            {
                return this._OsGptChannelRef.GetValue();
            }
            set
            {
                this._OsGptChannelRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsGptChannelRef = new Parameter<System.String>(this, "OsGptChannelRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsGptChannelRef", EnumPropertyType.Link, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef"})};
        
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
