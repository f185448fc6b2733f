namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDevGeneral")]
    [Description("")]
    [UUID("DSECUC:6f89098f-ed43-4138-b4e0-f706e8c9ab39")]
    [ShortName("SpiDevGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Structure)]
    public class SpiDevGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevGeneral
    {
        /// <summary>
        /// Default constructor of the SpiDevGeneral.
        /// </summary>
        public SpiDevGeneral()
        {
            _init();
        }

        /// <summary>
        /// Constructor of the SpiDevGeneral.
        /// </summary>
        public SpiDevGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
		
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
            get { return base.DefinitionReference; }
        }
		
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDevModuleName;

        /// <summary>
        /// This parameter is the symbolic name to identify the Spi Device.
        /// </summary>
        [Category("SpiDevGeneral")]
        [Description("This parameter is the symbolic name to identify the Spi Device.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [SymbolicNameValue(true)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public string SpiDevModuleName
        {
            get
            {
                return _SpiDevModuleName.GetValue();
            }
            set
            {
                _SpiDevModuleName.SetValue(value);
            }
        }

        private void _init()
        {
            _SpiDevModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDevModuleName");
        }

        /// <summary>
        /// Returns an enumeration of the module's properties (<see cref="ContainerPropertyInformation"/>).
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiDevModuleName", EnumPropertyType.Value, new string[] { "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName" })};
    }
}
