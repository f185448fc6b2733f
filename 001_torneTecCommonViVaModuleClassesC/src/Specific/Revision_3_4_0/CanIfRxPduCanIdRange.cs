using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
	[UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
	[ShortNameAttribute("CanIfRxPduCanIdRange")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
	[Category("CanIfRxPduCanIdRange")]
	[ContainerTypeAttribute(EnumContainerType.EContainer)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange
    {
        #region Properties
		[Category("CanIfRxPduCanIdRange")]
		[Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("536870911")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
		[PropertyTypeAttribute(EnumPropertyType.PT_VALUE)]
		public long CanIfRxPduCanIdRangeLowerCanId
		{
			get { return this._CanIfRxPduCanIdRangeLowerCanId.GetValue(); }
			set { this._CanIfRxPduCanIdRangeLowerCanId.SetValue(value); }
		}
		[Category("CanIfRxPduCanIdRange")]
		[Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("536870911")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
		[PropertyTypeAttribute(EnumPropertyType.PT_VALUE)]
		public long CanIfRxPduCanIdRangeUpperCanId
		{
			get { return this._CanIfRxPduCanIdRangeUpperCanId.GetValue(); }
			set { this._CanIfRxPduCanIdRangeUpperCanId.SetValue(value); }
		}
		#endregion // Properties

		public CanIfRxPduCanIdRange()
		{
			this._init();
		}
		public CanIfRxPduCanIdRange(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

        #region Private Fields
		private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;
		private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;
		#endregion // Private Fields
		private void _init()
		{			
			this._CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
			this._CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
			new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.PT_VALUE, new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"}),
			new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.PT_VALUE, new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"}),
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
            get { return base.DefinitionReference; }
        }

		string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
	}
}
