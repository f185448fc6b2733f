using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
 [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
 [Category(@"LinIfFrame")]
 [Description(@"Generic container for all types of LIN frames.")]
 [UUIDAttribute(@"DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
 [ShortNameAttribute(@"LinIfFrame")]
 [LowerMultiplicityAttribute(@"0")]
 [UpperMultiplicityAttribute(@"")]
 [DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
 [System.ComponentModel.Browsable(false)]
 [ContainerTypeAttribute(EnumContainerType.Common)]
 public class LinIfFrame:
	ContainerBase,
	ILinIfFrame
	{
		Parameter<System.Nullable<EnumLinIfChecksumType>> _LinIfChecksumType;
		Parameter<System.Nullable<long>> _LinIfFrameId;
		Parameter<System.Nullable<long>> _LinIfFrameIndex;
		Parameter<EnumLinIfFrameType> _LinIfFrameType;
		Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
		Containers<LinIfPduDirection, ILinIfPduDirection> _LinIfPduDirection;
		Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
		public LinIfFrame()
		{
			_init();
		}
		public LinIfFrame(IContainerHome parent, string name): base(parent,name)
		{
			_init();
		}
		[Category(@"LinIfFrame")]
		[Description(@"Type of checksum that the frame is using.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUM)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public  System.Nullable<EnumLinIfChecksumType> LinIfChecksumType
		{
			get{
			return _LinIfChecksumType.GetValue();
			}
			set{
			_LinIfChecksumType.SetValue(value);
			}
		}

		[Category(@"LinIfFrame")]
		[Description(@"ID of the LIN frame. The Protected ID including parity is calculated by the generation tool.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"63")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Int)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public  System.Nullable<long> LinIfFrameId
		{
			get{
			return _LinIfFrameId.GetValue();
			}
			set{
			_LinIfFrameId.SetValue(value);
			}
		}

		[Category(@"LinIfFrame")]
		[Description(@"PID index of the frame. This index is used in the AssignFrameIdentifierRange node configuration service to identify the frame(s) to which a new PID shall be assigned.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"63")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Int)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public  System.Nullable<long> LinIfFrameIndex
		{
			get{
			return _LinIfFrameIndex.GetValue();
			}
			set{
			_LinIfFrameIndex.SetValue(value);
			}
		}

		[Category(@"LinIfFrame")]
		[Description(@"This parameter defines the type of frame (e.g. sporadic frame).")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUM)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public  EnumLinIfFrameType LinIfFrameType
		{
			get{
			return _LinIfFrameType.GetValue();
			}
			set{
			_LinIfFrameType.SetValue(value);
			}
		}

		[Category(@"LinIfFixedFrameSdu")]
		[Description(@"In case this is a fixed frame this is the SDU (response).")]
		[UUIDAttribute(@"DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
		[ShortNameAttribute(@"LinIfFixedFrameSdu")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu
		{
			get{
			return _LinIfFixedFrameSdu;
			}
		}

		[Category(@"LinIfPduDirection")]
		[Description(@"Direction of the frame")]
		[UUIDAttribute(@"DSECUC:43965e7e-1a82-4120-990b-9fc5e2deb092")]
		[ShortNameAttribute(@"LinIfPduDirection")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
		[PropertyTypeAttribute(EnumPropertyType.SubContainer)]
		[System.ComponentModel.Browsable(false)]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
		public IContainers<ILinIfPduDirection> LinIfPduDirection
		{
			get{
			return _LinIfPduDirection;
			}
		}

		[Category(@"LinIfSubstitutionFrames")]
		[Description(@"List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).")]
		[UUIDAttribute(@"DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
		[ShortNameAttribute(@"LinIfSubstitutionFrames")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames
		{
			get{
			return _LinIfSubstitutionFrames;
			}
		}

		private void _init()
		{
			_LinIfChecksumType=new Parameter<System.Nullable<EnumLinIfChecksumType>>(this, @"LinIfChecksumType");
			_LinIfFrameId=new Parameter<System.Nullable<long>>(this, @"LinIfFrameId");
			_LinIfFrameIndex=new Parameter<System.Nullable<long>>(this, @"LinIfFrameIndex");
			_LinIfFrameType=new Parameter<EnumLinIfFrameType>(this, @"LinIfFrameType");
			_LinIfFixedFrameSdu=new Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu>(this, false);
			_LinIfPduDirection=new Containers<LinIfPduDirection, ILinIfPduDirection>(this, false);
			_LinIfSubstitutionFrames=new Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation=new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(@"LinIfChecksumType", EnumPropertyType.Default, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType" }),
			new ContainerPropertyInformation(@"LinIfFrameId", EnumPropertyType.Default, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId" }),
			new ContainerPropertyInformation(@"LinIfFrameIndex", EnumPropertyType.Default, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex" }),
			new ContainerPropertyInformation(@"LinIfFrameType", EnumPropertyType.Default, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType" }),
			new ContainerPropertyInformation(@"LinIfFixedFrameSdu", EnumPropertyType.Container, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu" }),
			new ContainerPropertyInformation(@"LinIfPduDirection", EnumPropertyType.SubContainer, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu" }),
			new ContainerPropertyInformation(@"LinIfSubstitutionFrames", EnumPropertyType.Container, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames" }),
		};
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}
		bool IModuleContainer.CheckSetName(String name)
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
		set { base.Description=value; }
		}
	}
}
