using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [UUID("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [ShortName("EdgeIcuChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Simple)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeIcuChannel")]
    [Description("This container specifies the Icu Channel which handle the Edge Actions.")]
    public class EdgeIcuChannel : ContainerBase, IEdgeIcuChannel
    {
        #region Private fields
        private Parameter<string> _EdgeIcuChannelRef;
        #endregion

        #region Constructors and destructor

        public EdgeIcuChannel() { _init(); }

        public EdgeIcuChannel(IContainerHome parent, string name) : base(parent, name)
        { _init(); }
        #endregion

        #region Parameter access methods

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
            get
            {
                return _EdgeIcuChannelRef.GetValue();
            }

            set
            {
                _EdgeIcuChannelRef.SetValue(value);
            }
        }
        #endregion

        #region Private routines

        private void _init()
        {
            _EdgeIcuChannelRef = new Parameter<string>(this, "EdgeIcuChannelRef");
        }
        #endregion

        #region IContainerBase members

        /// <summary>
        /// Get property informations.
        /// </summary>
        /// <returns>The property informations.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            // Parameter
            new ContainerPropertyInformation(
                "EdgeIcuChannelRef",
                EnumPropertyType.Reference,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef" }
                )
        };
        #endregion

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
    }
}
