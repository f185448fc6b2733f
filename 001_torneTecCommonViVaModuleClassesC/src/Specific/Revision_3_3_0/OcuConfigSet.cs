namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

#pragma warning disable CA1822, CS3003, CS8618, CS0612

    /// <summary>
    /// This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.
    /// </summary>
    /// <remarks>
    /// Container properties which are derived from the interface:
    /// <list type="bullet">
    /// <item><description><see cref="Interfaces.Specific.Revision_3_3_0.IOcuConfigSet"/></description></item>
    /// </list>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OcuConfigSet")]
    [System.ComponentModel.Description("This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class OcuConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, Interfaces.Specific.Revision_3_3_0.IOcuConfigSet
    {
        private Parameter<EnumOcuCountdirection?> _OcuCountdirection;
        private Containers<OcuChannel, Interfaces.Specific.Revision_3_3_0.IOcuChannel> _OcuChannel;
        private Containers<OcuHWSpecificSettings, Interfaces.Specific.Revision_3_3_0.IOcuHWSpecificSettings> _OcuHWSpecificSettings;

        public OcuConfigSet() : base()
        {
            _init();
        }

        public OcuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This parameter indicates the count direction for the whole OCU driver.
        /// </summary>
        [System.ComponentModel.Category("OcuConfigSet")]
        [System.ComponentModel.Description("This parameter indicates the count direction for the whole OCU driver.")]
        [System.ComponentModel.DefaultValue("OCU_UPCOUNTING")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Scalar)]
        public EnumOcuCountdirection? OcuCountdirection { get => _OcuCountdirection.GetValue(); set => _OcuCountdirection.SetValue(value); }

        /// <summary>
        /// Configuration of an individual OCU channel.
        /// </summary>
        [System.ComponentModel.Category("OcuChannel")]
        [System.ComponentModel.Description("Configuration of an individual OCU channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_3_0.IOcuChannel> OcuChannel => _OcuChannel;

        /// <summary>
        /// <para>Container description</para>
        /// <para>This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.</para>
        /// </summary>
        [System.ComponentModel.Category("OcuHWSpecificSettings")]
        [System.ComponentModel.Description("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuHWSpecificSettings")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_3_0.IOcuHWSpecificSettings> OcuHWSpecificSettings => _OcuHWSpecificSettings;

        private void _init()
        {
            _OcuCountdirection = new Parameter<EnumOcuCountdirection?>(this, "OcuCountdirection");
            _OcuChannel = new Containers<OcuChannel, Interfaces.Specific.Revision_3_3_0.IOcuChannel>(this, false);
            _OcuHWSpecificSettings = new Containers<OcuHWSpecificSettings, Interfaces.Specific.Revision_3_3_0.IOcuHWSpecificSettings>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OcuCountdirection", EnumPropertyType.Scalar, new[]{"/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection"}),
            new ContainerPropertyInformation("OcuChannel", EnumPropertyType.Container, new[]{"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel"}),
            new ContainerPropertyInformation("OcuHWSpecificSettings", EnumPropertyType.Container, new[]{"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings"}),
        };

        #region explicit interface implementation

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

#pragma warning restore CA1822, CS3003, CS8618, CS0612
}
