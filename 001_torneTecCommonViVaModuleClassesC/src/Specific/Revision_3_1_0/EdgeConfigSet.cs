#pragma warning disable 0169, 1591, 1633
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeConfigSet")]
    [Description(@"This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
    [UUID("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
    [ShortName("EdgeConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Unspecified)]
    public class EdgeConfigSet : ContainerBase, IEdgeConfigSet
    {
        private Containers<EdgeChannel, IEdgeChannel> _EdgeChannel;

        public EdgeConfigSet()
        {
            _init();
        }

        public EdgeConfigSet(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("EdgeChannel")]
        [Description(@"Configuration of an individual Edge channel.")]
        [UUID("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
        [ShortName("EdgeChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
        [PropertyType(EnumPropertyType.Out)]
        [Browsable(false)]
        public IContainers<IEdgeChannel> EdgeChannel { get => _EdgeChannel; }

        private void _init()
        {
            _EdgeChannel = new Containers<EdgeChannel, IEdgeChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation(@"EdgeChannel", EnumPropertyType.Out, new List<string>(new string[] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel" }))
            };

        #region explicit interface implementation
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion explicit interface implementation
    }
}
