/*
 * Holds one string setting, the node name, for a single configuration container that lives under a
 * LIN slave entry. Both constructors run _init, which wraps the value in a Parameter object owned
 * by this instance and seeds it with an empty string, so the property accessors can rely on the
 * wrapper existing. A static table gives the setting's name, kind and definition path to callers
 * of GetPropertyInformation, and explicit IModuleContainer members forward to the members the
 * class inherits.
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
    /// Generic container that describes the node composition
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfNodeComposition")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerType_Normal)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("LinIfNodeComposition")]
    [global::System.ComponentModel.DescriptionAttribute("Generic container that describes the node composition")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class LinIfNodeComposition: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfNodeComposition {
        
        /// <summary>
        /// Parameterless form, used without a parent or name; it still needs _init so the wrapper
        /// field is never null when LinIfNodeName is read.
        /// </summary>
        public LinIfNodeComposition() {
            _init();
        }
        
        /// <summary>
        /// Parent and name go to the base before _init runs, so the base is set up by the time the
        /// Parameter object is created with this as owner.
        /// </summary>
        public LinIfNodeComposition(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name): base(parent, name) {
            _init();
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfNodeName;
        
        [global::System.ComponentModel.CategoryAttribute("LinIfNodeComposition")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter)]
        public System.String LinIfNodeName {
            // Reads through the wrapper; until something else sets it, the result is the empty
            // string written in _init.
            get {
                return this._LinIfNodeName.GetValue();
            }
            set {
                this._LinIfNodeName.SetValue(value);
            }
        }
         
        /// <summary>
        /// Must run before any accessor is used, because the accessors dereference _LinIfNodeName
        /// with no null check.
        /// </summary>
        private void _init() {
			
			// The name given here matches the entry in the propertyInformation table and the
			// property name; keep all three in step when renaming.
			this._LinIfNodeName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfNodeName");
			this._LinIfNodeName.SetValue("");
            
        }
         
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
         
        /// <summary>
        /// Static, so every instance returns this same array object from GetPropertyInformation;
        /// changing its entries affects all instances.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfNodeName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyType_Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName"})};
		
		/// <summary>
		/// Explicit interface member: this.SetName resolves to the inherited SetName, not back into
		/// this method, because an explicitly implemented member cannot be called by name through
		/// this.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			this.SetName(name);
		}
		
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			return this.CheckSetName(name);
		}
		
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return this.DefinitionReference;
			}
		}
		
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
