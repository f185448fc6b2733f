// CmnEcuConfigBaseServices Version 25.2.0.523
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.Xml.Serialization;
#pragma warning disable 1591, 0108, 414
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// <para>Description of the module element (provided by Host to V-ECU).</para>
	/// <para>[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para>
	/// <para/>
	/// <para>Multiplicity: 0..*</para>
	/// </summary>
	[Category("SabDependencyOnModule")]
	[Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECU)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
	[ShortName("SabDependencyOnModule")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
	public class SabDependencyOnModule: ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.ISabDependencyOnModule, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SabDependencyOnModule()
		{
			_init();
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public SabDependencyOnModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;

		/// <summary>
		/// <para>Defines the module name of the dependent module.</para>
		/// <para><para>[Deprecated] The name of the module the V-ECU implementation relies on. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para></para>
		/// <para/>
		/// <para>Multiplicity: 1</para>
		/// </summary>
		[Category("SabDependencyOnModule")]
		[Description("[Deprecated] The name of the module the V-ECU implementation relies on. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[DefaultValue("")]
        [PropertyType(EnumPropertyType.INPUT)]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[Browsable(true)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabDependencyOnModuleName SabDependencyOnModuleName
		{
		    get { return _SabDependencyOnModuleName.GetValue(); }
            set { _SabDependencyOnModuleName.SetValue(value); }
		}

		private Parameter<string> _SabDependencyOnModuleRevision;

		/// <summary>
		/// <para>Revision number of the dependent module.</para>
		/// <para><para>[Deprecated] Describes the revision number of the dependent module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para></para>
		/// <para/>
		/// <para>Multiplicity: 0..1</para>
		/// </summary>
		[Category("SabDependencyOnModule")]
		[Description("[Deprecated] Describes the revision number of the dependent module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[DefaultValue("")]
        [PropertyType(EnumPropertyType.INPUT)]
        [Origin("")]
        [LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
		[ParameterType(EnumParameterType.STRING)]
		[Browsable(true)]
		public string SabDependencyOnModuleRevision
		{
		    get { return _SabDependencyOnModuleRevision.GetValue(); }
            set { _SabDependencyOnModuleRevision.SetValue(value); }
		}

		private void _init()
		{
			_SabDependencyOnModuleName = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
			_SabDependencyOnModuleRevision = new Parameter<string>(this, "SabDependencyOnModuleRevision");
		}

		/// <summary>
		/// Get propertyinformation, only for parameters.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		//Internally used hard coded information about properties.
		static ContainerPropertyInformation[] propertyInformation =
				{
					new ContainerPropertyInformation("SabDependencyOnModuleName", EnumPropertyType.INPUT, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName" }),
					new ContainerPropertyInformation("SabDependencyOnModuleRevision", EnumPropertyType.INPUT, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision" }),
				};
		void IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference
		{
			get { return this.DefinitionReference; }
		}
		string IModuleContainer.Description
		{
			get { return this.Description; }
			set { this.Description = value; }
		}
		
	}
}
#pragma warning restore 1591, 0108, 414
