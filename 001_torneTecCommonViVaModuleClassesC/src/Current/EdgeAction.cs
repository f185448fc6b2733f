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
    [Category("EdgeAction")]
    [Description("This container defines which type of notification is used when an edge has been detected.")]
    [UUID("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
    [ShortName("EdgeAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choices)]
    [ChoiceEnumerationName("ChoiceEdgeAction")]
#pragma warning restore 1591
    public class EdgeAction : ContainerBase, Interfaces.Current.IEdgeAction
    {
        private Interfaces.Current.EnumEdgeAction _EnumEdgeAction;
        private Containers<EdgeIcuChannel, Interfaces.Current.IEdgeIcuChannel> _EdgeIcuChannel;
        private Containers<EdgeCallback, Interfaces.Current.IEdgeCallback> _EdgeCallback;

        public EdgeAction()
        {
            _init();
        }

        public EdgeAction(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #region Choice Handling

        [PropertyType(EnumPropertyType.Choice)]
        public Interfaces.Current.EnumEdgeAction ChoiceEdgeAction
        {
            get { return _EnumEdgeAction; }
            set { _EnumEdgeAction = value; }
        }

        [Browsable(false)]
        public Interfaces.Current.EnumEdgeAction? NullableChoiceEdgeAction
        {
            get { return GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumEdgeAction>(); }
            set
            {
                if (value != null)
                {
                    _EnumEdgeAction = (Interfaces.Current.EnumEdgeAction)value; CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }
            #endregion
        #region Container

        /// <summary>
        /// This container specifies the Icu Channel which handle the Edge Actions.
        /// </summary>
        [Category("EdgeIcuChannel")]
        [Description("This container specifies the Icu Channel which handle the Edge Actions.")]
        [UUID("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
        [ShortName("EdgeIcuChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Interfaces.Current.IEdgeIcuChannel> EdgeIcuChannel
        {
            get { return (IContainers<Interfaces.Current.IEdgeIcuChannel>)_EdgeIcuChannel; }
        }

        /// <summary>
        /// This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) 
        /// </summary>
        [Category("EdgeCallback")]
        [Description("This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
        [UUID("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
        [ShortName("EdgeCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Interfaces.Current.IEdgeCallback> EdgeCallback
        {
            get { return (IContainers<Interfaces.Current.IEdgeCallback>)_EdgeCallback; }
        }

        #endregion

        private void _init()
        {
            _EdgeIcuChannel = new Containers<EdgeIcuChannel, Interfaces.Current.IEdgeIcuChannel>(this, false);
            _EdgeCallback = new Containers<EdgeCallback, Interfaces.Current.IEdgeCallback>(this, false);
        }

        #region IPropertyInformationProvider members
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
          { 
      new ContainerPropertyInformation("EdgeIcuChannel", EnumPropertyType.Container , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel"}),
      new ContainerPropertyInformation("EdgeCallback", EnumPropertyType.Container , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"}),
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
