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
	/// <para>Description of the module element (provided by the V-ECU).</para>
	/// <para>[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para>
	/// <para/>
	/// <para>Multiplicity: 0..*</para>
	/// </summary>
	[Category("SabContainedModule")]
	[Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECU)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
	[ShortName("SabContainedModule")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
	public class SabContainedModule: ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.ISabContainedModule, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SabContainedModule()
		{
			_init();
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public SabContainedModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabContainedModuleName> _SabContainedModuleName;

		/// <summary>
		/// <para>Defines the module name of the contained module.</para>
		/// <para><para>[Deprecated] Name of the contained module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para></para>
		/// <para/>
		/// <para>Multiplicity: 1</para>
		/// </summary>
		[Category("SabContainedModule")]
		[Description("[Deprecated] Name of the contained module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[DefaultValue("")]
        [PropertyType(EnumPropertyType.INPUT)]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[Browsable(true)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabContainedModuleName SabContainedModuleName
		{
		    get { return _SabContainedModuleName.GetValue(); }
            set { _SabContainedModuleName.SetValue(value); }
		}

		private Parameter<string> _SabContainedModuleRevision;

		/// <summary>
		/// <para>Revision number of the contained module.</para>
		/// <para><para>[Deprecated] Describes the revision number of the contained module.  This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para></para>
		/// <para/>
		/// <para>Multiplicity: 0..1</para>
		/// </summary>
		[Category("SabContainedModule")]
		[Description("[Deprecated] Describes the revision number of the contained module.  This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[DefaultValue("")]
        [PropertyType(EnumPropertyType.INPUT)]
        [Origin("")]
        [LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
		[ParameterType(EnumParameterType.STRING)]
		[Browsable(true)]
		public string SabContainedModuleRevision
		{
		    get { return _SabContainedModuleRevision.GetValue(); }
            set { _SabContainedModuleRevision.SetValue(value); }
		}

		private void _init()
		{
			_SabContainedModuleName = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSabContainedModuleName>(this, "SabContainedModuleName");
			_SabContainedModuleRevision = new Parameter<string>(this, "SabContainedModuleRevision");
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
					new ContainerPropertyInformation("SabContainedModuleName", EnumPropertyType.INPUT, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName" }),
					new ContainerPropertyInformation("SabContainedModuleRevision", EnumPropertyType.INPUT, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision" }),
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
