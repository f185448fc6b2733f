using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Definition of container IcuConfigSet 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
    [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
    [ShortNameAttribute("IcuConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class IcuConfigSet : ContainerBase, IIcuConfigSet, IModuleContainer
    {
        public IcuConfigSet()
        {
            _init();
        }

        public IcuConfigSet(IContainerHome parent, string name)
            : base(parent, name)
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


        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #region Parameters

        private Parameter<long> _IcuMaxChannel;
        [Category("IcuConfigSet")]
        [Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long IcuMaxChannel
        {
            get
            {
                return _IcuMaxChannel.GetValue();
            }
            set
            {
                _IcuMaxChannel.SetValue(value);
            }
        }

        #endregion


        #region containers

        private Containers<IcuChannel, IIcuChannel> _IcuChannel;
        [Category("IcuChannel")]
        [Description("Configuration of an individual ICU channel.")]
        [UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
        [ShortNameAttribute("IcuChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
        [PropertyType(EnumPropertyType.Reference)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IIcuChannel> IcuChannel { get { return _IcuChannel; } }

        #endregion


        private void _init()
        {

            _IcuMaxChannel = new Parameter<long>(this, "IcuMaxChannel");

            _IcuChannel = new Containers<IcuChannel, IIcuChannel>(this, false);
        }


        #region Overrides

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation =
        {

            new ContainerPropertyInformation("IcuMaxChannel",EnumPropertyType.Fixed,new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"} ),
            new ContainerPropertyInformation("IcuChannel",EnumPropertyType.Reference,new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"} ),

        };

        #endregion

    }
}
