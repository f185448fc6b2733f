namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


    #region DioConfig

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"DioConfig")]
    [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [UUID(@"DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [ShortName(@"DioConfig")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Dio/DioConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class DioConfig : ContainerBase, IDioConfig
    {
        #region Constructors

        public DioConfig()
        {
            _init();
        }

        public DioConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        [Category(@"DioPort")]
        [Description(@"Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [UUID(@"DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [ShortName(@"DioPort")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort")]
        [PropertyType(EnumPropertyType.sub)]
        [Browsable(false)]
        public IContainers<IDioPort> DioPort
        {
            get { return _DioPort; }
        }

        #endregion

        #region Members

        private Containers<DioPort, IDioPort> _DioPort;

        #endregion

        #region Init

        private void _init()
        {
            _DioPort = new Containers<DioPort, IDioPort>(this, false);
        }

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(@"DioPort", EnumPropertyType.sub, new string[] { @"/torneTec_Sim/Dio/DioConfig/DioPort" }),
        };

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

        #endregion
    }
    #endregion

}
