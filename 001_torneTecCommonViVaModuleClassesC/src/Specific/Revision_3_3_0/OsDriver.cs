/*
 * Holds a counter's driver settings as a container object with one optional string reference to a
 * GPT channel configuration. The constructors run _init to create the wrapper behind
 * OsGptChannelRef, and the property reads and writes through it. GetPropertyInformation returns a
 * static one-entry table, and the explicit IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	/// <summary>
	/// Auto-Generated Container implementation for Container OsDriver
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.DescriptionAttribute("This Container contains the information who will drive the counter.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
	[global::System.ComponentModel.CategoryAttribute("OsDriver")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	public class OsDriver : ContainerBase, IOsDriver {
		
		#region Construction
		/// <summary>
		/// Passes no parent or name on, but _init still runs so that OsGptChannelRef has a wrapper
		/// to delegate to.
		/// </summary>
		public OsDriver() {
			this._init();
		}
	
		/// <summary>
		/// The base receives parent and name before _init builds the wrapper.
		/// </summary>
		public OsDriver(IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Wrapper holding the channel reference as a string; it is null until _init runs.
		/// </summary>
		private Parameter<string> _OsGptChannelRef;
	
		/// <summary>
		/// An optional single reference with multiplicity 0 to 1, whose target
		/// DestinationRefAttribute names as a GptChannelConfiguration container. The getter and
		/// setter delegate to the wrapper.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsDriver")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the GPT channel.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ReferenceSingle)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Referrable)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsGptChannelRef {
			get {
				return this._OsGptChannelRef.GetValue();
			}
			set {
				this._OsGptChannelRef.SetValue(value);
			}
		}
		#endregion
		#region Parameters (Multiple)
		#endregion
		#region References
		#endregion
		#region Containers
		#endregion
		#region SubContainers
		#endregion
		#region Enumerations
		#endregion
		#region Interface functions
		/// <summary>
		/// Creates the wrapper without a starting value, and its name string matches both the
		/// property and its propertyInformation entry.
		/// </summary>
		private void _init() {
			this._OsGptChannelRef = new Parameter<string>(this, "OsGptChannelRef");
		}
	
		/// <summary>
		/// Auto-Generated Function
		/// Implements the corresponding interface function for
		/// Container OsDriver
		/// </summary>
		/// <returns>The queried Property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			// Every OsDriver instance gets the same static array.
			return propertyInformation;
		}
		/// <summary>
		/// Holds one entry, for the only configuration property, with the same name, property type
		/// and definition path declared on it.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsGptChannelRef", EnumPropertyType.Referrable, new String[] {"/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef"})
		};
	
		/// <summary>
		/// Reachable only through IModuleContainer, and it forwards to ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
	
		/// <summary>
		/// Returns ContainerBase.CheckSetName's answer unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// ContainerBase keeps the description, which is read and written through here.
		/// </summary>
		string IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
		#endregion
	}
}
