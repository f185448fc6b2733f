using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 
{
    /// <summary>
    /// Container providing the network configuration of the target machine.
    /// </summary>
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
    [BrowsableAttribute(false)]
    [UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [ShortName("TmcNetworking")]
    [Category("TmcNetworking")]
    [Description("Specifies the network configuration of the target machine.")]
    [ContainerType(EnumContainerType.Object)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcNetworking : ContainerBase, ITmcNetworking
    {
        /// <summary>
        /// Configuration of the individual ethernet controller
        /// </summary>
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        [Category("TmcEthernetController")]
        [Description("Configuration of the individual ethernet controller")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [ShortName("TmcEthernetController")]
        public IContainers<ITmcEthernetController> TmcEthernetController
        {
            get { return _TmcEthernetController; }
        }
        
        
        private Containers <TmcEthernetController, ITmcEthernetController>  _TmcEthernetController;

        /// <summary>
        /// Create a TmcNetworking object.
        /// </summary>
        public TmcNetworking()
        {
            _init();
        }

        /// <summary>
        /// Create a TmcNetworking object.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Object name.</param>
        public TmcNetworking(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _TmcEthernetController = new Containers<TmcEthernetController, ITmcEthernetController>(this, false);
        }

        /// <summary>
        /// Provides the property Information.
        /// </summary>
        /// <returns>IEnumerable of propertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("TmcEthernetController", EnumPropertyType.Container, new string[] {  "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController" }),
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
