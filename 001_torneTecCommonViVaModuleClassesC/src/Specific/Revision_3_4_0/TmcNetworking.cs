namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #pragma warning disable 1591
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    #region Container TmcNetworking

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("TmcNetworking")]
    [Description("Specifies the network configuration of the target machine.")]
    [UUIDAttribute(@"DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [ShortNameAttribute(@"TmcNetworking")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Local)]
    public class TmcNetworking : ContainerBase, Interfaces.ITmcNetworking
    {
        private Containers<TmcEthernetController, Interfaces.ITmcEthernetController> _TmcEthernetController;

        public TmcNetworking()
        {
            _init();
        }
        public TmcNetworking(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("TmcEthernetController")]
        [Description("Configuration of the individual ethernet controller")]
        [UUIDAttribute(@"DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [ShortNameAttribute(@"TmcEthernetController")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Interfaces.ITmcEthernetController> TmcEthernetController
        {
            get{ return _TmcEthernetController; }
        }

        private void _init()
        {
            _TmcEthernetController = new Containers<TmcEthernetController, Interfaces.ITmcEthernetController>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"TmcEthernetController", EnumPropertyType.Container, new string[] { @"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController" }),
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get{ return base.DefinitionReference ;}}
        string IModuleContainer.Description { get{ return base.Description; } set{ base.Description = value;} }

    }
#endregion
#pragma warning restore 1591
}
