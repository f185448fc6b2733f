namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioChannelGroup")]
    [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
    [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortNameAttribute("DioChannelGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
    public class DioChannelGroup: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDioChannelGroup
    {
        
        #region c'tors

        public DioChannelGroup()
        {
            _init();
        }
        
        public DioChannelGroup(IContainerHome parent, string name):base(parent, name)
        {
            _init();
        }

        #endregion c'tors

        #region Containers
        
        #endregion Containers

        #region Parameters
		private Parameter<string> _DioChannelGroupIdentification;
		
        [Category("DioChannelGroup")]
        [Description("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.EcucSymbolicNameReferenceDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public string DioChannelGroupIdentification
        {
            get
            {
				return _DioChannelGroupIdentification.GetValue();
            }
            set
            {
				_DioChannelGroupIdentification.SetValue(value);
            }
        }
	private Parameter<long> _DioPortMask;
		
        [Category("DioChannelGroup")]
        [Description("This shall be the mask which defines the positions of the channel")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public long DioPortMask
        {
            get
            {
				return _DioPortMask.GetValue();
            }
            set
            {
				_DioPortMask.SetValue(value);
            }
        }
	private Parameter<long> _DioPortOffset;
		
        [Category("DioChannelGroup")]
        [Description("The position of the Channel Group on the port, counted")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("31")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public long DioPortOffset
        {
            get
            {
				return _DioPortOffset.GetValue();
            }
            set
            {
				_DioPortOffset.SetValue(value);
            }
        }
        #endregion Parameters

        private void _init()
        {
			_DioChannelGroupIdentification = new Parameter<string>(this, "DioChannelGroupIdentification");
			_DioPortMask = new Parameter<long>(this, "DioPortMask");
			_DioPortOffset = new Parameter<long>(this, "DioPortOffset");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
			new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
			new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"}) 
        };


        #region IModuleContainer explicit implementation

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }
        
        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
        #endregion IModuleContainer explicit implementation

    }
}
