/*
 * Holds the single setting of an optional, single ICU wakeup container: a reference string aimed
 * at an EcuM wakeup source definition. The IcuChannelWakeupInfo property forwards to a
 * Parameter<string> that _init creates in both constructors. GetPropertyInformation returns a
 * static one-entry table describing that property, and the IModuleContainer members delegate
 * naming and description to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region Container
	/// <summary>
	/// This container contains the configuration (parameters) needed to configure a wakeup capable channel
	/// </summary>
	[global::System.ComponentModel.CategoryAttribute("IcuWakeup")]
	[global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuWakeup")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.OptionalSingleContainer)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class IcuWakeup : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuWakeup
	{
		#region Properties
		/// <summary>
		/// If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ToBeDefined)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::System.ComponentModel.CategoryAttribute("IcuWakeup")]
		[global::System.ComponentModel.DescriptionAttribute("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string IcuChannelWakeupInfo
		{
			get
			{
				// Returns the stored reference path as text. The EcuMWakeupSource destination in
				// DestinationRefAttribute is metadata, and this getter neither resolves nor checks
				// it.
				return _IcuChannelWakeupInfo.GetValue();
			}
			set
			{
				_IcuChannelWakeupInfo.SetValue(value);
			}
		}
		
		/// <summary>
		/// The key "IcuChannelWakeupInfo" used for this field in _init must match both the property
		/// name and the propertyInformation entry.
		/// </summary>
		Parameter<string> _IcuChannelWakeupInfo;
		
		#endregion
		
		#region Constructor
		public IcuWakeup()
		{
			// The parameterless form relies on ContainerBase's default constructor for parent and
			// name, and still creates the backing parameter.
			_init();
		}

		public IcuWakeup(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			// The base constructor runs first, so parent and name are already passed on when _init
			// gives this to the Parameter.
			_init();
		}

		#endregion
		
		#region Methods
		/// <summary>
		/// This method creates all needed instances for containers and parameters.
		/// </summary>
		private void _init()
		{
			// Without this assignment, both accessors of IcuChannelWakeupInfo would reach an
			// unassigned field.
			_IcuChannelWakeupInfo = new Parameter<string>(this, "IcuChannelWakeupInfo");
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Every instance returns the same static array object.
			return propertyInformation;
		}
		
		/// <summary>
		/// The only entry repeats the property's ToBeDefined type and its definition path. Edits to
		/// the property attributes must be copied here.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation
			= new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuChannelWakeupInfo", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ToBeDefined,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo",
			}),
			};
		#endregion

		#region Explicit Interface Methods

		void IModuleContainer.SetName(string name)
		{
		    // Reached only through an IModuleContainer reference. It forwards to ContainerBase
		    // with no extra logic.
		    base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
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
		    // The write goes to the base Description value; the class's DescriptionAttribute stays
		    // as it is.
		    set { base.Description = value; }
		}
		#endregion
	}
	#endregion
}
