using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Configuration description of a flashable sector
    /// </summary>
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
	[ShortName("FlsSector")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("FlsSector"), System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Description("Configuration description of a flashable sector")]
	[ContainerType(EnumContainerType.MULTIPLE)]
	public class FlsSector : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSector
	{
		private Parameter<long> _FlsNumberOfSectors;
		private Parameter<long> _FlsPageSize;
		private Parameter<long> _FlsSectorSize;
		private Parameter<long> _FlsSectorStartaddress;

		/// <summary>
		/// Number of continuous sectors with identical values for FlsSectorSize and
		/// </summary>
		[System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Number of continuous sectors with identical values for FlsSectorSize and")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public System.Int64 FlsNumberOfSectors { get { return _FlsNumberOfSectors.GetValue(); } set { _FlsNumberOfSectors.SetValue(value); } }

		/// <summary>
		/// Size of one page of this sector.
		/// </summary>
		[System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Size of one page of this sector.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public System.Int64 FlsPageSize { get { return _FlsPageSize.GetValue(); } set { _FlsPageSize.SetValue(value); } }

		/// <summary>
		/// Size of this sector.
		/// </summary>
		[System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Size of this sector.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public System.Int64 FlsSectorSize { get { return _FlsSectorSize.GetValue(); } set { _FlsSectorSize.SetValue(value); } }

		/// <summary>
		/// Start address of this sector.
		/// </summary>
		[System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Start address of this sector.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public System.Int64 FlsSectorStartaddress { get { return _FlsSectorStartaddress.GetValue(); } set { _FlsSectorStartaddress.SetValue(value); } }

 
		public FlsSector()
		{
			_init();
		}

		public FlsSector(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}


		private void _init()
		{
				_FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
				_FlsPageSize = new Parameter<long>(this, "FlsPageSize");
				_FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
				_FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
		}

		private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("FlsNumberOfSectors", CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors" }), 
			new ContainerPropertyInformation("FlsPageSize", CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize" }), 
			new ContainerPropertyInformation("FlsSectorSize", CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize" }), 
			new ContainerPropertyInformation("FlsSectorStartaddress", CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress" }), 
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

        #region IModuleContainer Member

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
