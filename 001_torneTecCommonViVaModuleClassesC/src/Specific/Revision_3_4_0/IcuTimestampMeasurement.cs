/*
 * Holds the two settings of an optional, single ICU timestamp-measurement container: an
 * enumeration for buffer handling and a string naming a notification function. Each public
 * property forwards reads and writes to a Parameter<T> field that _init creates, with this
 * container as owner and the property name as key. Both constructors run _init, and
 * GetPropertyInformation hands ContainerBase a static table describing the same two properties.
 * The IModuleContainer members pass naming and description calls through to the base class.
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
	/// This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp
	/// </summary>
	[global::System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
	[global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuTimestampMeasurement")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.OptionalSingleContainer)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class IcuTimestampMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuTimestampMeasurement
	{
		#region Properties
		/// <summary>
		/// Configures the handling of the buffer in case the mode is Timestamp
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
		[global::System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
		[global::System.ComponentModel.DescriptionAttribute("Configures the handling of the buffer in case the mode is Timestamp")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
		{
			get
			{
				// Nothing is stored in the property itself. The Parameter decides what comes back
				// before any value has been set.
				return _IcuTimestampMeasurementProperty.GetValue();
			}
			set
			{
				_IcuTimestampMeasurementProperty.SetValue(value);
			}
		}
		
		/// <summary>
		/// This field's key string in _init has to stay equal to the property name and to its
		/// propertyInformation entry.
		/// </summary>
		Parameter<EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
		
		/// <summary>
		/// Notification function if the number of requested timestamps
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FunctionReference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
		[global::System.ComponentModel.CategoryAttribute("IcuTimestampMeasurement")]
		[global::System.ComponentModel.DescriptionAttribute("Notification function if the number of requested timestamps")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string IcuTimestampNotification
		{
			get
			{
				// The function is held as plain text (ParameterType FunctionReference). This class
				// does not check that a function with that name exists.
				return _IcuTimestampNotification.GetValue();
			}
			set
			{
				_IcuTimestampNotification.SetValue(value);
			}
		}
		
		Parameter<string> _IcuTimestampNotification;
		
		#endregion
		
		#region Constructor
		public IcuTimestampMeasurement()
		{
			// The parameterless constructor still runs _init, so the accessors work even without a
			// parent or a name.
			_init();
		}

		public IcuTimestampMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			// ContainerBase receives parent and name before _init passes this to the new Parameter
			// objects.
			_init();
		}

		#endregion
		
		#region Methods
		/// <summary>
		/// This method creates all needed instances for containers and parameters.
		/// </summary>
		private void _init()
		{
			// Creates both backing parameters. An accessor used before this call would reach an
			// unassigned field.
			_IcuTimestampMeasurementProperty = new Parameter<EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
			_IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns one shared static array, the same object for every IcuTimestampMeasurement
			// instance.
			return propertyInformation;
		}
		
		/// <summary>
		/// Each entry takes its property type from PropertyTypeAttribute, not from the multiplicity
		/// attributes. IcuTimestampNotification is listed as Mandatory here while its
		/// LowerMultiplicityAttribute is 0, so the two carry separate information and each must be
		/// edited in its own place.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation
			= new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuTimestampMeasurementProperty", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty",
			}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuTimestampNotification", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification",
			}),
			};
		#endregion

		#region Explicit Interface Methods

		/// <summary>
		/// These members are reached only through an IModuleContainer reference and forward
		/// straight to ContainerBase.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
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
		    // The setter changes only the base Description value, not the DescriptionAttribute
		    // text on the class.
		    set { base.Description = value; }
		}
		#endregion
	}
	#endregion
}
