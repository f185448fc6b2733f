using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  [GeneratedCode(
#pragma warning disable 1591
    "torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeIcuChannel")]
    [Description("This container specifies the Icu Channel which handle the Edge Actions.")]
    [UUID("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [ShortName("EdgeIcuChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SubContainer)]
#pragma warning restore 1591
    public class EdgeIcuChannel : ContainerBase, Interfaces.Current.IEdgeIcuChannel
    {
        private Parameter<string> _EdgeIcuChannelRef;

        public EdgeIcuChannel()
        {
            _init();
        }

        public EdgeIcuChannel(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #region Parameter

        /// <summary>
        /// Reference to the Channel that will be informed by that Edge action.
        /// </summary>
        [Category("EdgeIcuChannel")]
        [Description("Reference to the Channel that will be informed by that Edge action.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EdgeIcuChannelRef
        {
            set { _EdgeIcuChannelRef.SetValue(value); }
            get { return _EdgeIcuChannelRef.GetValue(); }
        }

        #endregion

        private void _init()
        {
            _EdgeIcuChannelRef = new Parameter<string>(this, "EdgeIcuChannelRef");
        }

        #region IPropertyInformationProvider members
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
          { 
      new ContainerPropertyInformation("EdgeIcuChannelRef", EnumPropertyType.Reference , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef"}),
		  };
        #endregion

        #region IModuleContainer members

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
            get
            {
                return base.DefinitionReference;
            }
        }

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
        #endregion
    }
}
