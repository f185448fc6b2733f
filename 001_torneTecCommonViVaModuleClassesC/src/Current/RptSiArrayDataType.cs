using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	[Category("RptSiArrayDataType")]
	[Description("Set this container to mark the return type as an array.")]
	[UUID("")]
	[ShortName("RptSiArrayDataType")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	[Serializable()]
	public partial class RptSiArrayDataType : ContainerBase, IRptSiArrayDataType
	{
		
		#region "Constructors"
		static RptSiArrayDataType()
		{
			propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("RptSiArraySize",EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"})
			};
		}
		
		public RptSiArrayDataType()
			: base()
		{
			_init();
		}
		
		public RptSiArrayDataType(IContainerHome parent, String name) : base(parent, name)
		{
			_init();
		}
		#endregion
		
		#region "Containers"
		#endregion
		
		#region "Parameters"
		[Category("RptSiArrayDataType")]
		[Description("Sets the size of the arrays.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
		[MinValue("1")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("RptSiArraySize [1...inf]")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public IParameters<System.Int64> RptSiArraySize
		{
			get
			{
				return _RptSiArraySize;
			}
		}

		#endregion

		#region "Internal"
		[NonSerialized()]
		private Parameters<System.Int64> _RptSiArraySize;
		
		private void _init()
		{
			_RptSiArraySize = new Parameters<System.Int64>(this, "RptSiArraySize", false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation;
		
		#region "IModuleContainer"
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		String IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		
		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
		#endregion

	}
}
