//--------------------------------------------------------------
// Auto-generated with torneTec.CmnEcuConfigBaseServices 25.2.0.523
// DON'T TOUCH!!! This file will be overwritten during codegeneration.
//--------------------------------------------------------------
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	#region class definition

	
	/// <summary>
	/// This container contains the configuration (parameters) needed to configure a wakeup capable channel
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuWakeup")]
	[Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
	[UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
	[ShortNameAttribute("IcuWakeup")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Node)]
	public class IcuWakeup : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuWakeup, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		#region private fields
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuChannelWakeupInfo;
		#endregion

		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuWakeup"/> class. 
		/// </summary>
		public IcuWakeup() 
		{
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuWakeup"/> class.
		/// </summary>
		/// <param name="parent">Parent container of this container.</param>
		/// <param name="name">Name of this container.</param>
		public IcuWakeup(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name) 
		{
			_init();
		}
		
		#endregion

		#region public properties
		
		/// <summary>
        /// If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .
        /// </summary>
        [Category("IcuWakeup")]
        [Description("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string IcuChannelWakeupInfo
		{
			get { return _IcuChannelWakeupInfo.GetValue(); }
			set { _IcuChannelWakeupInfo.SetValue(value);}
		}

		
		#endregion

		#region private functions
		
		private void _init()
		{
			_IcuChannelWakeupInfo = new torneTec.CmnEcuConfigBaseServices.Parameter<string>((IContainerHome)this, "IcuChannelWakeupInfo");
		}

		#endregion
	
		#region public functions
		
        /// <summary>
        ///  Returns a list of property information for this container including child containers and parameters.
        ///  Subcontainers will also return their properties. Empty collections are not included. 
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuChannelWakeupInfo", EnumPropertyType.VARIABLE, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo" ,
			}),
        };
        


		// Explicit implementation to set the name from a Module-Container interface reference.
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		// Explicit implementation to check the name from a Module-Container interface reference.
		bool IModuleContainer.CheckSetName(string name)
		{
		    return base.CheckSetName(name);
		}

		// Explicit implementation for get the definition path from a Module-Container interface reference.
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		// Explicit implementation of the `Description` property of interface `IModuleContainer`.
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

		#endregion
	}

	#endregion
}
