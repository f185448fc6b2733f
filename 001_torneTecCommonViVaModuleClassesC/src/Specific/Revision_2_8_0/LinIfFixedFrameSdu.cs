namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
    using System.CodeDom.Compiler;
	using System.ComponentModel.Design.Serialization;


	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces;
	using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;



	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("LinIfFixedFrameSdu")]
	[Description("In case this is a fixed frame this is the SDU (response).\r\n                                                This value should represent an eight byte array.\r\n                                                The Byte order shall be MSB first.")]
	[UUID("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
	[ShortName("LinIfFixedFrameSdu")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Child)]
	public class LinIfFixedFrameSdu : ContainerBase, Interfaces.Specific.Revision_2_8_0.ILinIfFixedFrameSdu
	{
		//CTOR
		public LinIfFixedFrameSdu() { _init();}
		public LinIfFixedFrameSdu(IContainerHome parent, string name) : base(parent, name) { _init();}

	    
		/// <remarks>Get/Set property with container access </remarks>
		[Category("LinIfFixedFrameSdu")]
		[Description("Index of the Byte in the SDU (response) 8 byte array.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduBytePos")]
		[MinValue("1")]
		[MaxValue("8")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Single)]
		public long LinIfFixedFrameSduBytePos
		{
			get => _LinIfFixedFrameSduBytePos.GetValue();
			set => _LinIfFixedFrameSduBytePos.SetValue(value);
		}

		/// <remarks>Get/Set property with container access </remarks>
		[Category("LinIfFixedFrameSdu")]
		[Description("Byte value in the SDU (response) 8-byte array.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByteVal")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Single)]
		public long LinIfFixedFrameSduByteVal
		{
			get => _LinIfFixedFrameSduByteVal.GetValue();
			set => _LinIfFixedFrameSduByteVal.SetValue(value);
		}


		/// <remarks>Get/Set collection/container access </remarks>
		[Category("LinIfFixedFrameSduByte")]
		[Description("This container represents a byte within the 8 byte array.")]
		[UUID("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
		[ShortName("LinIfFixedFrameSduByte")]
		[LowerMultiplicity("8")]
		[UpperMultiplicity("8")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
		[PropertyType(EnumPropertyType.Multiple)]
		[Browsable(false)]
		public IContainers<Interfaces.Specific.Revision_2_8_0.ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte => _LinIfFixedFrameSduByte;


		void _init()
		{
			_LinIfFixedFrameSduBytePos = new Parameter<long>(this, "LinIfFixedFrameSduBytePos");
			_LinIfFixedFrameSduBytePos.SetValue(0);
			_LinIfFixedFrameSduByteVal = new Parameter<long>(this, "LinIfFixedFrameSduByteVal");
			_LinIfFixedFrameSduByteVal.SetValue(0);
			_LinIfFixedFrameSduByte = new Containers<LinIfFixedFrameSduByte, Interfaces.Specific.Revision_2_8_0.ILinIfFixedFrameSduByte>(this, false);
		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            // Parameter LinIfFixedFrameSduBytePos
            new ContainerPropertyInformation(@"LinIfFixedFrameSduBytePos", EnumPropertyType.Single, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduBytePos",
            }),

            // Parameter LinIfFixedFrameSduByteVal
            new ContainerPropertyInformation(@"LinIfFixedFrameSduByteVal", EnumPropertyType.Single, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByteVal",
            }),

            // Container LinIfFixedFrameSduByte
            new ContainerPropertyInformation(@"LinIfFixedFrameSduByte", EnumPropertyType.Multiple, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte",
            }),
        };


		Parameter<long> _LinIfFixedFrameSduBytePos;
		Parameter<long> _LinIfFixedFrameSduByteVal;
		Containers<LinIfFixedFrameSduByte, Interfaces.Specific.Revision_2_8_0.ILinIfFixedFrameSduByte> _LinIfFixedFrameSduByte;


		
		#region IContainer members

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
			get => DefinitionReference;
		}

		string IModuleContainer.Description
		{
			get => Description;
			set => Description = value;
		}

		#endregion
	}
}
