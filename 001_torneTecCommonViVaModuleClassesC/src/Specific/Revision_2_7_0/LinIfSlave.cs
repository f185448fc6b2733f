/*
 * Models the settings of one LIN slave node: four integer settings (configured NAD, function ID,
 * supplier ID, variant), one string setting for the protocol version, and one nested
 * node-composition container. Each setting sits in a Parameter wrapper owned by this instance, and
 * the public properties only read and write through those wrappers, so _init must run before any
 * accessor; both constructors call it. _init also seeds the defaults, zero for the integers and an
 * empty string for the version, and creates the child container. A static table describes all six
 * members by name, kind and definition path, and explicit IModuleContainer members forward to
 * inherited ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// The Node attributes of the Slaves are provided with these parameter.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSlave")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerType_Normal)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("LinIfSlave")]
    [global::System.ComponentModel.DescriptionAttribute("The Node attributes of the Slaves are provided with these parameter.")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class LinIfSlave: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfSlave {
        
        /// <summary>
        /// Parameterless form; _init still runs, so all five wrappers and the child container exist
        /// even without a parent.
        /// </summary>
        public LinIfSlave() {
            _init();
        }
        
        /// <summary>
        /// Base construction with parent and name completes before _init, so the wrappers and child
        /// container are created against an initialised owner.
        /// </summary>
        public LinIfSlave(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name): base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Backing wrapper for LinIfConfiguredNad; it is assigned only in _init, so the accessors
        /// can assume it is non-null once construction finishes.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfConfiguredNad;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Definition of the initial node address")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.Int64 LinIfConfiguredNad {
            // Returns whatever the wrapper holds; a freshly built slave yields 0 because _init
            // writes 0L.
            get {
                return this._LinIfConfiguredNad.GetValue();
            }
            // Stores the value in the wrapper; the Min and Max attributes on this property cover
            // the full Int64 range, so every long is inside the declared bounds.
            set {
                this._LinIfConfiguredNad.SetValue(value);
            }
        }
        
        /// <summary>
        /// Backing wrapper for the function ID, created and zeroed in _init alongside the other
        /// integer settings.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfFunctionId;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("LIN function ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.Int64 LinIfFunctionId {
            get {
                return this._LinIfFunctionId.GetValue();
            }
            set {
                this._LinIfFunctionId.SetValue(value);
            }
        }
        
        /// <summary>
        /// The attributes mark this as an enum parameter, yet no list of choices appears in this
        /// class; the value is held as a string and starts as an empty string from _init.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfProtocolVersion;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the LIN Protocol version which is used by the slave.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.String LinIfProtocolVersion {
            get {
                return this._LinIfProtocolVersion.GetValue();
            }
            set {
                this._LinIfProtocolVersion.SetValue(value);
            }
        }
        
        /// <summary>
        /// Supplier ID wrapper; like the other integer settings it holds a long and starts at 0.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfSupplierId;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("LIN Supplier ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.Int64 LinIfSupplierId {
            get {
                return this._LinIfSupplierId.GetValue();
            }
            set {
                this._LinIfSupplierId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Variant wrapper, seeded with 0 in _init.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfVariant;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the Variant ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.Int64 LinIfVariant {
            get {
                return this._LinIfVariant.GetValue();
            }
            set {
                this._LinIfVariant.SetValue(value);
            }
        }
        
        /// <summary>
        /// Typed on the concrete LinIfNodeComposition class, while the public property exposes the
        /// child only as ILinIfNodeComposition.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<LinIfNodeComposition> _LinIfNodeComposition;

        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfNodeComposition")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
        [CategoryAttribute("LinIfNodeComposition")]
        [DescriptionAttribute("Generic container that describes the node composition")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container)]
        [BrowsableAttribute(false)]
        public ILinIfNodeComposition LinIfNodeComposition {
            // Get-only: callers receive the child through Item but cannot swap the container
            // itself, since the field is assigned once in _init.
            get {
                return this._LinIfNodeComposition.Item;
            }
        }
         
        /// <summary>
        /// Every field must be assigned here before any accessor reads it, since the accessors
        /// dereference the fields without null checks; each wrapper gets this as owner and a name
        /// equal to its property, and each SetValue fixes the starting value, so a new slave reads
        /// 0 for LinIfConfiguredNad and an empty string for LinIfProtocolVersion.
        /// </summary>
        private void _init() {
			
			// The literal 0L matches the long type argument of Parameter<long>; the
			// DefaultValueAttribute on the property carries the same value as the string "0".
			this._LinIfConfiguredNad = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfConfiguredNad");
			this._LinIfConfiguredNad.SetValue(0L);
            this._LinIfFunctionId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfFunctionId");
			this._LinIfFunctionId.SetValue(0L);
            // Wrapper names passed here must equal the names in propertyInformation and the
            // property names; a rename has to touch all three places.
            this._LinIfProtocolVersion = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfProtocolVersion");
			this._LinIfProtocolVersion.SetValue("");
            this._LinIfSupplierId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfSupplierId");
			this._LinIfSupplierId.SetValue(0L);
            this._LinIfVariant = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfVariant");
			this._LinIfVariant.SetValue(0L);
            // This call passes only the owner, with no name or value; the node-name default lives
            // in LinIfNodeComposition's own _init.
            this._LinIfNodeComposition = new torneTec.CmnEcuConfigBaseServices.Container<LinIfNodeComposition>(this);
            
        }
         
        /// <summary>
        /// Returns the shared static table rather than building a list per call, so the result is
        /// the same object for every slave.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
         
        /// <summary>
        /// Six entries in the same order as the members are declared: five with
        /// PropertyType_Parameter and the last, LinIfNodeComposition, with PropertyType_Container;
        /// each path equals that member's DefinitionRefAttribute.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfConfiguredNad", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFunctionId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfProtocolVersion", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfSupplierId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfVariant", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfNodeComposition", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition"})};
		
		/// <summary>
		/// Explicit interface member; this.SetName binds to the inherited SetName, since explicitly
		/// implemented members cannot be called by simple name through this, so no recursion
		/// occurs.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			this.SetName(name);
		}
		
		/// <summary>
		/// Forwards the name check unchanged and returns its result, so IModuleContainer callers
		/// see the same answer as direct callers.
		/// </summary>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			return this.CheckSetName(name);
		}
		
		/// <summary>
		/// Read-only through the interface; it exposes the inherited DefinitionReference without
		/// offering a setter.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return this.DefinitionReference;
			}
		}
		
		/// <summary>
		/// Both accessors pass straight through to the inherited Description, so a value set via
		/// IModuleContainer is the one read back directly.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get {
				return this.Description;
			}
			set {
				this.Description = value;
			}
		}
	}
}
