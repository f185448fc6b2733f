using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfNodeConfigurationIdentification")]
    [Description("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
    [UUID("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
    [ShortName("LinIfNodeConfigurationIdentification")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class LinIfNodeConfigurationIdentification : ContainerBase, ILinIfNodeConfigurationIdentification
    {   
        // Declaration of fields.
        private Parameter<long> _LinIfConfiguredNAD;
        private Parameter<long> _LinIfFunctionId;
        private Parameter<long> _LinIfInitialNAD;
        private Parameter<double> _LinIfNasTimeout;
        private Parameter<long> _LinIfSupplierId;
        private Parameter<long> _LinIfVariantId;
        // Constructors
        public LinIfNodeConfigurationIdentification() 
        {
       		_init();
		}
		
        public LinIfNodeConfigurationIdentification(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        // Definition of Primitives.
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("Slave node configured NAD.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD")]
        [MinValue("1")]
        [MaxValue("125")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfConfiguredNAD
        {
        	get 
        	{
        		return _LinIfConfiguredNAD.GetValue();
			}
			set	
			{
				_LinIfConfiguredNAD.SetValue(value);
			}
        }
        
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("LIN function Id.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfFunctionId
        {
        	get 
        	{
        		return _LinIfFunctionId.GetValue();
			}
			set	
			{
				_LinIfFunctionId.SetValue(value);
			}
        }
        
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("Slave node initial NAD.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD")]
        [MinValue("1")]
        [MaxValue("125")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfInitialNAD
        {
        	get 
        	{
        		return _LinIfInitialNAD.GetValue();
			}
			set	
			{
				_LinIfInitialNAD.SetValue(value);
			}
        }
        
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("N_As timeout in seconds.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout")]
        [MinValue("0")]
        [MaxValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Fixed)]
        public double LinIfNasTimeout
        {
        	get 
        	{
        		return _LinIfNasTimeout.GetValue();
			}
			set	
			{
				_LinIfNasTimeout.SetValue(value);
			}
        }
        
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("LIN consortium or ISO LIN supplier Id.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId")]
        [MinValue("0")]
        [MaxValue("32767")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfSupplierId
        {
        	get 
        	{
        		return _LinIfSupplierId.GetValue();
			}
			set	
			{
				_LinIfSupplierId.SetValue(value);
			}
        }
        
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("LIN variant Id.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfVariantId
        {
        	get 
        	{
        		return _LinIfVariantId.GetValue();
			}
			set	
			{
				_LinIfVariantId.SetValue(value);
			}
        }
        
        void _init()	
        {   
            _LinIfConfiguredNAD = new Parameter<long>(this, "LinIfConfiguredNAD");
            _LinIfFunctionId = new Parameter<long>(this, "LinIfFunctionId");
            _LinIfInitialNAD = new Parameter<long>(this, "LinIfInitialNAD");
            _LinIfNasTimeout = new Parameter<double>(this, "LinIfNasTimeout");
            _LinIfSupplierId = new Parameter<long>(this, "LinIfSupplierId");
            _LinIfVariantId = new Parameter<long>(this, "LinIfVariantId");
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
		{
			new ContainerPropertyInformation("LinIfConfiguredNAD", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD"
			}),
			new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId"
			}),
			new ContainerPropertyInformation("LinIfInitialNAD", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD"
			}),
			new ContainerPropertyInformation("LinIfNasTimeout", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout"
			}),
			new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId"
			}),
			new ContainerPropertyInformation("LinIfVariantId", EnumPropertyType.Fixed, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId"
			})
		};


		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#region implementation of IModuleContainer

		/// <summary>
		/// Sets the name of the container.
		/// </summary>
		/// <param name="name">New name of the container</param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}


		/// <summary>
		/// Checks the name of the container.
		/// </summary>
		/// <param name="name">Name to check</param>
		/// <returns>true, if the given name is valid, otherwise false.</returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Returns the Definition Reference of the container.
		/// </summary>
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
