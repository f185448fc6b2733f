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
	[Category("LinIfFixedFrameSduByte")]
	[Description("This container represents a byte within the 8 byte array.")]
	[UUID("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
	[ShortName("LinIfFixedFrameSduByte")]
	[LowerMultiplicity("8")]
	[UpperMultiplicity("8")]
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Child)]
	public class LinIfFixedFrameSduByte : ContainerBase, Interfaces.Specific.Revision_2_8_0.ILinIfFixedFrameSduByte
	{
		//CTOR
		public LinIfFixedFrameSduByte() { _init();}
		public LinIfFixedFrameSduByte(IContainerHome parent, string name) : base(parent, name) { _init();}

	    
		/// <remarks>Get/Set property with container access </remarks>
		[Category("LinIfFixedFrameSduByte")]
		[Description("Index of the Byte in the SDU (response) 8 byte array.")]
		[DefaultValue("0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
		[MinValue("0")]
		[MaxValue("7")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Single)]
		public long LinIfFixedFrameSduBytePos
		{
			get => _LinIfFixedFrameSduBytePos.GetValue();
			set => _LinIfFixedFrameSduBytePos.SetValue(value);
		}

		/// <remarks>Get/Set property with container access </remarks>
		[Category("LinIfFixedFrameSduByte")]
		[Description("Byte value in the SDU (response) 8-byte array.")]
		[DefaultValue("0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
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


		void _init()
		{
			_LinIfFixedFrameSduBytePos = new Parameter<long>(this, "LinIfFixedFrameSduBytePos");
			_LinIfFixedFrameSduBytePos.SetValue(0);
			_LinIfFixedFrameSduByteVal = new Parameter<long>(this, "LinIfFixedFrameSduByteVal");
			_LinIfFixedFrameSduByteVal.SetValue(0);
		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            // Parameter LinIfFixedFrameSduBytePos
            new ContainerPropertyInformation(@"LinIfFixedFrameSduBytePos", EnumPropertyType.Single, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos",
            }),

            // Parameter LinIfFixedFrameSduByteVal
            new ContainerPropertyInformation(@"LinIfFixedFrameSduByteVal", EnumPropertyType.Single, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal",
            }),
        };


		Parameter<long> _LinIfFixedFrameSduBytePos;
		Parameter<long> _LinIfFixedFrameSduByteVal;


		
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
