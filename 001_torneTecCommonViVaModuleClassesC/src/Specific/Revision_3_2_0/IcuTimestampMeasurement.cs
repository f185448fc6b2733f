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
	/// This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuTimestampMeasurement")]
	[Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
	[UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
	[ShortNameAttribute("IcuTimestampMeasurement")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Node)]
	public class IcuTimestampMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuTimestampMeasurement, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		#region private fields
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuTimestampNotification;
		#endregion

		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuTimestampMeasurement"/> class. 
		/// </summary>
		public IcuTimestampMeasurement() 
		{
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuTimestampMeasurement"/> class.
		/// </summary>
		/// <param name="parent">Parent container of this container.</param>
		/// <param name="name">Name of this container.</param>
		public IcuTimestampMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name) 
		{
			_init();
		}
		
		#endregion

		#region public properties
		
		/// <summary>
        /// Configures the handling of the buffer in case the mode is Timestamp
        /// </summary>
        [Category("IcuTimestampMeasurement")]
        [Description("Configures the handling of the buffer in case the mode is Timestamp")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.FIXED)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
		{
			get { return _IcuTimestampMeasurementProperty.GetValue(); }
			set { _IcuTimestampMeasurementProperty.SetValue(value);}
		}

		
		/// <summary>
        /// Notification function if the number of requested timestamps
        /// </summary>
        [Category("IcuTimestampMeasurement")]
        [Description("Notification function if the number of requested timestamps")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTIONNAME)]
		[PropertyTypeAttribute(EnumPropertyType.FIXED)]
		public string IcuTimestampNotification
		{
			get { return _IcuTimestampNotification.GetValue(); }
			set { _IcuTimestampNotification.SetValue(value);}
		}

		
		#endregion

		#region private functions
		
		private void _init()
		{
			_IcuTimestampMeasurementProperty = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumIcuTimestampMeasurementProperty>((IContainerHome)this, "IcuTimestampMeasurementProperty");
			_IcuTimestampNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>((IContainerHome)this, "IcuTimestampNotification");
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
			new ContainerPropertyInformation("IcuTimestampMeasurementProperty", EnumPropertyType.FIXED, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty" ,
			}),
			new ContainerPropertyInformation("IcuTimestampNotification", EnumPropertyType.FIXED, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification" ,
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
