using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
 [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
 [Category(@"LinIfFixedFrameSdu")]
 [Description(@"In case this is a fixed frame this is the SDU (response).")]
 [UUIDAttribute(@"DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
 [ShortNameAttribute(@"LinIfFixedFrameSdu")]
 [LowerMultiplicityAttribute(@"0")]
 [UpperMultiplicityAttribute(@"1")]
 [DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
 [System.ComponentModel.Browsable(false)]
 [ContainerTypeAttribute(EnumContainerType.Common)]
 public class LinIfFixedFrameSdu:
	ContainerBase,
	ILinIfFixedFrameSdu
	{
		Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte> _LinIfFixedFrameSduByte;
		public LinIfFixedFrameSdu()
		{
			_init();
		}
		public LinIfFixedFrameSdu(IContainerHome parent, string name): base(parent,name)
		{
			_init();
		}
		[Category(@"LinIfFixedFrameSduByte")]
		[Description(@"This container represents a byte within the 8 byte array.")]
		[UUIDAttribute(@"DSECUC:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
		[ShortNameAttribute(@"LinIfFixedFrameSduByte")]
		[LowerMultiplicityAttribute(@"8")]
		[UpperMultiplicityAttribute(@"8")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte
		{
			get{
			return _LinIfFixedFrameSduByte;
			}
		}

		private void _init()
		{
			_LinIfFixedFrameSduByte=new Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation=new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(@"LinIfFixedFrameSduByte", EnumPropertyType.Container, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte" }),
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
