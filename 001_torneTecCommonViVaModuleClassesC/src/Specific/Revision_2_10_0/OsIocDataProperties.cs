#pragma warning disable 1591


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0;
	
	/// <summary>
	/// Data properties of the data to be transferred on the IOC communication channel.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
	[System.ComponentModel.DescriptionAttribute("Data properties of the data to be transferred on the IOC communication channel.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsIocDataProperties")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.SingleInstance)]
	public class OsIocDataProperties : ContainerBase, IOsIocDataProperties
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.Nullable<System.Int64>> _OsIocDataPropertyIndex;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocInitValue;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocDataTypeKind>> _OsIocDataTypeKind;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocDataTypeEmitter;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocDataTypeArrayDimensions;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocDataTypeRef;
		
		/// <summary />
		public OsIocDataProperties() 
		{
			this._init();
		}
		
		/// <summary />
		public OsIocDataProperties(IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		/// <summary>
		/// This parameter is used to define in which order the data is send, e.g. whether
		///       IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("This parameter is used to define in which order the data is send, e.g. whether IocSendG" +
			"roup(A,B) or IocSendGroup(B,A) shall be used.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIn" +
			"dex")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public System.Nullable<long> OsIocDataPropertyIndex
		{
			get
			{
				return this._OsIocDataPropertyIndex.GetValue();
			}
			set
			{
				this._OsIocDataPropertyIndex.SetValue(value);
			}
		}
		
		/// <summary>
		/// Initial Value for the data to be transferred on the IOC communication channel.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("Initial Value for the data to be transferred on the IOC communication channel.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public string OsIocInitValue
		{
			get
			{
				return this._OsIocInitValue.GetValue();
			}
			set
			{
				this._OsIocInitValue.SetValue(value);
			}
		}
		
		/// <summary>
		/// This is the primitive type of the data to be transferred on the IOC communication
		///       channel. It defines, whether the data to be transferred is a primitive, a structured
		///       or an array type. In case of the latter one, the basic type must be referenced
		///       and the array size must be specified.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("This is the primitive type of the data to be transferred on the IOC communication cha" +
			"nnel. It defines, whether the data to be transferred is a primitive, a structure" +
			"d or an array type. In case of the latter one, the basic type must be referenced" +
			" and the array size must be specified.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKi" +
			"nd")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocDataTypeKind> OsIocDataTypeKind
		{
			get
			{
				return _OsIocDataTypeKind.GetValue();
			}
			set
			{
				_OsIocDataTypeKind.SetValue(value);
			}
		}
		
		/// <summary>
		/// The name of the header file providing the declaration of the data type. The entire
		///       file name including the extension must be provided, but no path information must
		///       be provided. If this value is empty, it can be assumed, that the type is emitted
		///       by Rte_Type.h.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("The name of the header file providing the declaration of the data type. The entire f" +
			"ile name including the extension must be provided, but no path information must" +
			" be provided. If this value is empty, it can be assumed, that the type is emitte" +
			"d by Rte_Type.h.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEm" +
			"itter")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public string OsIocDataTypeEmitter
		{
			get
			{
				return _OsIocDataTypeEmitter.GetValue();
			}
			set
			{
				_OsIocDataTypeEmitter.SetValue(value);
			}
		}
		
		/// <summary>
		/// If set, this value will provide the dimensions of the array. This value must be
		///       specified in angular brackets and can be provided in multiple dimensions, e.g.
		///       [5] for a vector or [5][2] for a two-dimensional matrix.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("If set, this value will provide the dimensions of the array. This value must be spe" +
			"cified in angular brackets and can be provided in multiple dimensions, e.g. [5]" +
			" for a vector or [5][2] for a two-dimensional matrix.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeAr" +
			"rayDimensions")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public string OsIocDataTypeArrayDimensions
		{
			get
			{
				return _OsIocDataTypeArrayDimensions.GetValue();
			}
			set
			{
				_OsIocDataTypeArrayDimensions.SetValue(value);
			}
		}
		
		/// <summary>
		/// This is the type of the data to be transferred on the IOC communication channel.
		///       This attribute is necessary to generate the parameter type of the Ioc functions.
		///       Additionally this information should be used to compute the data size for necessary
		///       data copy operations within the Ioc module.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocDataProperties")]
		[System.ComponentModel.DescriptionAttribute("This is the type of the data to be transferred on the IOC communication channel. This" +
			" attribute is necessary to generate the parameter type of the Ioc functions. Ad" +
			"ditionally this information should be used to compute the data size for necessa" +
			"ry data copy operations within the Ioc module.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef" +
			"")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ForeignReference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ReferenceProperty)]
		[torneTec.CmnEcuConfigBaseServices.DestinationType("IMPLEMENTATION-DATA-TYPE")]
		public string OsIocDataTypeRef
		{
			get
			{
				return _OsIocDataTypeRef.GetValue();
			}
			set
			{
				_OsIocDataTypeRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._OsIocDataPropertyIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<System.Int64>>(this, "OsIocDataPropertyIndex");
			this._OsIocInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocInitValue");
			this._OsIocDataTypeKind = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocDataTypeKind>>(this, "OsIocDataTypeKind");
			this._OsIocDataTypeEmitter = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocDataTypeEmitter");
			this._OsIocDataTypeArrayDimensions = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocDataTypeArrayDimensions");
			this._OsIocDataTypeRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocDataTypeRef");
		}
		
		/// <summary />
		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		 
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.ReferenceProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef"})};
		
		/// <summary />
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		/// <summary />
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		/// <summary />
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		
		/// <summary />
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
	}
}
#pragma warning restore 1591
