using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{

    /// <summary>
    /// Module description of the torneTec Target Machine Configuration dealing with the
    /// specification of the runtime of adaptive platform target machines.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Tmc")]
    [Description("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    [UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [ShortNameAttribute("Tmc")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Tmc : Module, ITmc
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="Tmc" /> class.
        /// </summary>
        /// <param name="moduleManager">The <see cref="ModuleManager" /> that this instance of
        /// <see cref="ModuleManager" /> belongs to.</param>
        public Tmc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/Tmc";
            this.parameterDefinitionVersion = "3.4.0";
            this._TmcGeneral = new Container<TmcGeneral>(this);
            this._TmcNetworking = new Containers<TmcNetworking, ITmcNetworking>(this, false);
        }
        
        /// <summary>
        /// Gets the <see cref="System.Type" /> of the interface that is
        /// implemented by this class.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(ITmc);
            }
        }

        #region containers

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("TmcGeneral", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral"}),
                new ContainerPropertyInformation("TmcNetworking", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking"})};
        
        /// <summary>
        /// Specifies the general hardware settings.
        /// </summary>
        private Container<TmcGeneral> _TmcGeneral;
        
        /// <summary>
        /// Specifies the network configuration of the target machine.
        /// </summary>
        private Containers<TmcNetworking, ITmcNetworking> _TmcNetworking;

        /// <summary>
        /// Specifies the general hardware settings.
        /// </summary>
        [Category("TmcGeneral")]
        [Description("Specifies the general hardware settings.")]
        [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [ShortNameAttribute("TmcGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [System.ComponentModel.Browsable(false)]
        public ITmcGeneral TmcGeneral
        {
            get
            {
                return this._TmcGeneral.Item;
            }
        }
        
        /// <summary>
        /// Specifies the network configuration of the target machine.
        /// </summary>
        [Category("TmcNetworking")]
        [Description("Specifies the network configuration of the target machine.")]
        [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [ShortNameAttribute("TmcNetworking")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ITmcNetworking> TmcNetworking
        {
            get
            {
                return this._TmcNetworking;
            }
        }
        
        /// <summary>
        /// Returns information about all properties of this class.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
    }
}
