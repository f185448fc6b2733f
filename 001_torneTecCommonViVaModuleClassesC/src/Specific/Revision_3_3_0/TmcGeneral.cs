/*
 * Holds the target's general settings as typed properties backed by Parameter objects: core count,
 * memory size in MB and tick duration. Both constructors call _init, which creates each Parameter
 * against this container. It seeds each one with the value its DefaultValue attribute names: 1
 * core, 1024 MB and a tick of 0.01. The static propertyInformation table lists the three names
 * with their definition paths for generic enumeration. The explicit IModuleContainer members
 * forward naming and description calls to ContainerBase.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Auto-generated C# wrapper class for the container ECUC-PARAM-CONF-CONTAINER-DEF
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("TmcGeneral")]
    [global::System.ComponentModel.Description("Specifies the general hardware settings.")]
    [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")] 
	[ShortNameAttribute("TmcGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")] 
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Dynamic)]
	public class TmcGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcGeneral, IModuleContainer
	{
		/// <summary>
		/// These fields are null until _init assigns them. Every property accessor below
		/// dereferences them.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _TmcCoreCount;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _TmcMemorySize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Double> _TmcTickDuration;

		/// <summary>
		/// Initializes a new instance of the TmcGeneral class.
		/// </summary>
		public TmcGeneral()
		{
			// _init is the only place the three Parameters are created and seeded, so this
			// constructor must call it too.
			this._init();
		}
		
		/// <summary>
		/// Initializes a new instance of the TmcGeneral class.
		/// </summary>
		/// <param name="parent">Parent implementing IContainerHome which has this container as child</param>
		/// <param name="name">Name of this container</param>
		public TmcGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after base(parent, name), so the Parameters are built on an already parented,
			// named container.
			this._init();
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcCoreCount.
		/// </summary>
		/// <description>
		/// The number of CPU cores available.
		/// </description>
		[System.ComponentModel.Category("TmcGeneral")]
		[System.ComponentModel.Description("Specifies the number of CPU cores available.")]
		[System.ComponentModel.DefaultValue("1")] 
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
		[MinValueAttribute("1")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Default)]
		public System.Int64 TmcCoreCount
		{
			get
			{
				// Reads come from the Parameter on every call; the class holds no cached copy.
				return _TmcCoreCount.GetValue();
			}
			set
			{
				// MinValueAttribute records a floor of 1, but this setter forwards whatever it
				// receives. A 0 passed here reaches the Parameter as 0.
				_TmcCoreCount.SetValue(value);
			}
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcMemorySize.
		/// </summary>
		/// <description>
		/// The size of the memory available. Unit: MB
		/// </description>
		[System.ComponentModel.Category("TmcGeneral")]
		[System.ComponentModel.Description("Specifies the size of the memory available. Unit: MB")]
		[System.ComponentModel.DefaultValue("1024")] 
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
		[MinValueAttribute("64")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Default)]
		public System.Int64 TmcMemorySize
		{
			get
			{
				return _TmcMemorySize.GetValue();
			}
			set
			{
				// The unit is MB, and the floor recorded in the attributes is 64. This setter
				// passes the value on without comparing it to that floor.
				_TmcMemorySize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcTickDuration.
		/// </summary>
		/// <description>
		/// The tick duration for the target machine, i.e. a periodic step size for the model.
		/// </description>
		[System.ComponentModel.Category("TmcGeneral")]
		[System.ComponentModel.Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
		[System.ComponentModel.DefaultValue("0.01")] 
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
		[MinValueAttribute("0.000001")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Default)]
		public System.Double TmcTickDuration
		{
			get
			{
				// Returns a double, so a tick such as 0.01 may carry the usual binary
				// floating-point rounding.
				return _TmcTickDuration.GetValue();
			}
			set
			{
				// The recorded floor is 0.000001. The default of 0.01 is 10,000 times that floor.
				// No range check happens in this setter.
				_TmcTickDuration.SetValue(value);
			}
		}
		
		
		
		/// <summary>
		/// Initializes parameters and container references.
		/// </summary>
		private void _init()
		{
			this._TmcCoreCount = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> (this, "TmcCoreCount");
			// The int literal 1 widens implicitly to Int64 for the Int64 Parameter, as does 1024
			// below.
			this._TmcCoreCount.SetValue(1);
			this._TmcMemorySize = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> (this, "TmcMemorySize");
			this._TmcMemorySize.SetValue(1024);
			this._TmcTickDuration = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Double> (this, "TmcTickDuration");
			// The seeded value 0.01 matches the DefaultValue attribute of TmcTickDuration.
			this._TmcTickDuration.SetValue(0.01);
        }

		/// <summary>
		/// Returns the same static array for every instance.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

		/// <summary>
		/// The size of 3 must match the three initializers, or the array does not compile. Keep the
		/// names identical to those passed to the Parameter constructors in _init.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3]
		{
			new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount" }),
			new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize" }),
			new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration" }),
		};

		/// <summary>
		/// Explicit interface member; it only forwards to ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns ContainerBase's result for name unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface, taken directly from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Get and set both go to ContainerBase.Description.
		/// </summary>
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
	}
}
