using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
    /// This container defines the LIN node type of this channel.
    /// </summary>
    [Category("LinIfNodeType")]
    [Description("This container defines the LIN node type of this channel.")]
    [UUID("DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
    [ShortName("LinIfNodeType")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
    [ContainerTypeAttribute(EnumContainerType.ChoicesContainerDef)]
    [Browsable(false)]
    [ChoiceEnumerationName("ChoiceLinIfNodeType")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfNodeType : ContainerBase, ILinIfNodeType
    {
		/// <summary>
        /// Default constructor.
        /// </summary>
        public LinIfNodeType() 
        {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container with parent.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public LinIfNodeType(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        private global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfNodeType _EnumLinIfNodeType;
        /// <summary>
        /// Gives direct access to the choice of the container LinIfNodeType which can only be seized if the choice has already been created.
        /// </summary>
        [PropertyType(EnumPropertyType.ChoiceParameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfNodeType ChoiceLinIfNodeType {
            get {
                return	_EnumLinIfNodeType;
            }
            set {
                _EnumLinIfNodeType = value;
            }
        }
            /// <summary>
        /// Gives direct access to the choice of the container LinIfNodeType which can call if the choice is already or not yet created.
        /// </summary>
        [Browsable(false)]
        public Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfNodeType> NullableChoiceLinIfNodeType {
            get
            {
                return	GetChoices<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfNodeType>();
            }
            set
            {
                if (value != null)
                {
                    _EnumLinIfNodeType = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {               
                  	DeleteChoicesContainer();
                }
            }
        }
        private IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfMaster> _LinIfMaster;
        /// <summary>
        /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUID("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
        [ShortName("LinIfMaster")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
		[PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfMaster> LinIfMaster
        {
            get { return _LinIfMaster; }
        }   
                 
        private IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfSlave> _LinIfSlave;
        /// <summary>
        /// Describes all parameters which are only relevant for a LIN Slave node.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Describes all parameters which are only relevant for a LIN Slave node.")]
        [UUID("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
        [ShortName("LinIfSlave")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
		[PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfSlave> LinIfSlave
        {
            get { return _LinIfSlave; }
        }   
        
        void _init()
        {
            _LinIfMaster = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfMaster, ILinIfMaster>(this, false);
            _LinIfSlave = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfSlave, ILinIfSlave>(this, false);
        }                
        
        /// <summary>
        /// Gets property informations.
        /// </summary>
        /// <returns>Property informations.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        { new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster"}),
          new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave"})
        };

        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
