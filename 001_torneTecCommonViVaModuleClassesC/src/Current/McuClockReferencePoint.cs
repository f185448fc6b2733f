using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container defines a reference point in the Mcu Clock tree. It
	/// defines the frequency which then can be used by other modules as an
	/// input value. Lower multiplicity is 1, as even in the simplest
	/// case (only one frequency is used), there is one frequency to be
	/// defined.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuClockReferencePoint")]
	[Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
	[UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
	[ShortNameAttribute("McuClockReferencePoint")]
	[LowerMultiplicityAttribute("1")]
	// ReSharper disable once StringLiteralTypo
	[UpperMultiplicityAttribute("")]
	// ReSharper disable once StringLiteralTypo
	[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAMCONFCONTAINERDEF)]
	public class McuClockReferencePoint : ContainerBase, IMcuClockReferencePoint
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="McuClockReferencePoint"/> class.
		/// </summary>
		public McuClockReferencePoint() 
		{ 
			// Both constructors run _init so the parameter backing field exists before any
			// property access; without it the getter and setter would dereference null.
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="McuClockReferencePoint"/> class.
		/// </summary>
		/// <param name="parent">The parent</param>
		/// <param name="name">The name</param>
		public McuClockReferencePoint(IContainerHome parent, string name) : base(parent, name)
		{ 
			// The parented constructor lets the base class attach this container to its parent and
			// name before the parameter is created, so the parameter is bound to an already-placed
			// container.
			_init();
		}
		#region fields

		#endregion fields
		#region properties

		/// <summary>
		/// This is the frequency for the specific instance of the
		/// McuClockReferencePoint container.
		/// It is given in Hz.

		/// </summary>
		/// <returns>
		/// McuClockReferencePointFrequency
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_4f2448a8_e915_4bc6_b6f5_d60dd6ae663e')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency</a></Link>
		[Category("McuClockReferencePoint")]
		[Description("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.FLOATPARAMDEF)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public double McuClockReferencePointFrequency
		{
			// The value comes from the Parameter object rather than a plain field, so reads and
			// writes go through the container's parameter handling instead of being stored here.
			get { return _McuClockReferencePointFrequency.GetValue();}
			set { _McuClockReferencePointFrequency.SetValue(value);}
		}
		#endregion properties
		#region internal methods
		/// <summary>
		/// The name passed to Parameter must match the property name and the entry in
		/// propertyInformation, or the metadata lookup and the value would no longer line up.
		/// </summary>
		private void _init()
		{
			_McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency");
		}

		private Parameter<double> _McuClockReferencePointFrequency;
		#endregion internal methods
		#region overrides
		/// <summary>
		/// The same static array is returned on every call, so callers share one set of descriptors
		/// and must not change it.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// The definition path here repeats the one in the property's DefinitionRefAttribute; when
		/// one changes, the other has to change with it.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("McuClockReferencePointFrequency", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency"}) };

		#region explicit interface methods
		/// <summary>
		/// The explicit interface members only forward to the base class, so callers holding the
		/// interface get the same naming and description behaviour as callers holding the class.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// CheckSetName forwards to the base check; this class adds no naming rule of its own.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion explicit interface methods
		#endregion overrides
	}
}
