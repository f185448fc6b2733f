using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [UUID("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
    [ShortName("EdgeAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choices)]
    [ChoiceEnumerationName("ChoiceEdgeAction")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeAction")]
    [Description("This container defines which type of notification is used when an edge has been detected.")]
    public class EdgeAction : ContainerBase, IEdgeAction
    {
        #region Private fields
        private EnumEdgeAction _EnumEdgeAction;
        private Containers<EdgeIcuChannel, IEdgeIcuChannel> _EdgeIcuChannel;
        private Containers<EdgeCallback, IEdgeCallback> _EdgeCallback;
        #endregion

        #region Constructors and destructor

        public EdgeAction() { _init(); }

        public EdgeAction(IContainerHome parent, string name) : base(parent, name)
        { _init(); }
        #endregion

        /// <summary>
        /// Choice management - Choice.
        /// </summary>
        [PropertyType(EnumPropertyType.Choice)]
        public EnumEdgeAction ChoiceEdgeAction
        {
            get
            {
                return _EnumEdgeAction;
            }

            set
            {
                _EnumEdgeAction = value;
            }
        }

        /// <summary>
        /// Choice management - Nullable choice.
        /// </summary>
        [Browsable(false)]
        public EnumEdgeAction? NullableChoiceEdgeAction
        {
            get
            {
                return (EnumEdgeAction?)GetChoices<EnumEdgeAction>();
            }

            set
            {
                if (value.HasValue)
                {
                    _EnumEdgeAction = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }

        #region Container access methods

        [Category("EdgeIcuChannel")]
        [Description("This container specifies the Icu Channel which handle the Edge Actions.")]
        [UUID("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
        [ShortName("EdgeIcuChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IEdgeIcuChannel> EdgeIcuChannel
        {
            get { return _EdgeIcuChannel; }
        }

        [Category("EdgeCallback")]
        [Description("This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
        [UUID("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
        [ShortName("EdgeCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IEdgeCallback> EdgeCallback
        {
            get { return _EdgeCallback; }
        }
        #endregion

        #region Private routines

        private void _init()
        {
            _EdgeIcuChannel = new Containers<EdgeIcuChannel, IEdgeIcuChannel>(this, false);

            _EdgeCallback = new Containers<EdgeCallback, IEdgeCallback>(this, false);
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
            // Property Container
            new ContainerPropertyInformation(
                "EdgeIcuChannel",
                EnumPropertyType.Container,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel" }
                ),

            // Property Container
            new ContainerPropertyInformation(
                "EdgeCallback",
                EnumPropertyType.Container,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback" }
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
