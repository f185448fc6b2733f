namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDevGeneral")]
    [Description("")]
    [UUIDAttribute("DSECUC:6f89098f-ed43-4138-b4e0-f706e8c9ab39")]
    [ShortNameAttribute("SpiDevGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleContainer)]
    public class SpiDevGeneral : ContainerBase, ISpiDevGeneral
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiDevGeneral" /> class. This constructor is 
        /// used only for deserialization. If you want to create a new element of type
        /// <see cref="SpiDevGeneral" />, use the CreateContainer method of the <see cref="Module" />
        /// interface in order to obtain a properly instantiated object.
        /// </summary>
        public SpiDevGeneral()
        {
            this._init();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiDevGeneral" /> class. This constructor is 
        /// used only for deserialization. If you want to create a new element of type
        /// <see cref="SpiDevGeneral" />, use the CreateContainer method of the <see cref="Module" />
        /// interface in order to obtain a properly instantiated object.
        /// </summary>
        public SpiDevGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #region properties        

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiDevModuleName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName"})};
        
        /// <summary>
        /// This parameter is the symbolic name to identify the Spi Device.
        /// </summary>
        private Parameter<string> _SpiDevModuleName;

        /// <summary>
        /// This parameter is the symbolic name to identify the Spi Device.
        /// </summary>
        [Category("SpiDevGeneral")]
        [Description("This parameter is the symbolic name to identify the Spi Device.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string SpiDevModuleName
        {
            get
            {
                return this._SpiDevModuleName.GetValue();
            }
            set
            {
                this._SpiDevModuleName.SetValue(value);
            }
        }
        #endregion
        private void _init()
        {
            this._SpiDevModuleName = new Parameter<string>(this, "SpiDevModuleName");
        }
        /// <summary>
        /// Returns information about all properties of this class.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Sets the name of the instance to the provided value. This method performs a name check before the
        /// name is set. If name space rules are violated, a 
        /// <see cref="T:torneTec.CmnEcuConfigBaseServices.ShortNameInNameSpaceException" /> will be thrown.
        /// </summary>
        /// <param name="name">The short name value to be set.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Checks if the name can be set.
        /// Name duplicates in the name space are not allowed.
        /// </summary>
        /// <param name="name">Proposed name.</param>
        /// <returns>True if provided name is the same as the existing one or is unique in the name space.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Gets the definition reference of this instance.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Gets the description of this instance.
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
    }
}
