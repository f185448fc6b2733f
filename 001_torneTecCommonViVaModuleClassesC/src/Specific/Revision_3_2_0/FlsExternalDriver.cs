using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// torneTec.CmnEcuConfigBaseServices code generator version used to generate this file.
    /// Do not modify
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [ShortName("FlsExternalDriver")]
    [Category("FlsExternalDriver")]
    [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class FlsExternalDriver : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsExternalDriver, IModuleContainer
    {
        /// <summary>
        /// Default CTOR.
        /// </summary>
        public FlsExternalDriver()
        {
            this._init();
        }

        /// <summary>
        /// CTOR if parent is given.
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <param name="name">name</param>
        public FlsExternalDriver(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _FlsSpiReference;

        /// <summary>Reference to SPI sequence (required for external Flash drivers).<br />Minimum: 1</summary>
        [Category("FlsExternalDriver")]
        [Description(@"Reference to SPI sequence (required for external Flash drivers).")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("FlsSpiReference [1...inf]")]
        [ParameterType(EnumParameterType.PARAM_LINKER)]
        [PropertyType(EnumPropertyType.UPPER)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> FlsSpiReference
        {
            get {
                return this._FlsSpiReference;
            }
        }

        private void _init()
        {
            this._FlsSpiReference = new torneTec.CmnEcuConfigBaseServices.Parameters<string>((IContainerHome)this, "FlsSpiReference", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return FlsExternalDriver.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.UPPER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference" }),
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
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
