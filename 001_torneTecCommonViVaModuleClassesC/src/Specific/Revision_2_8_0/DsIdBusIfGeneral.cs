#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    
    
    /// <summary>
    /// Contains general configuration information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("DsIdBusIfGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Contains general configuration information.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DsIdBusIfGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.OptionalContainer)]
    public class DsIdBusIfGeneral : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDsIdBusIfGeneral, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        /// <summary>
        /// Backing object for DsIdBusIfDevErrorDetect; it stays null until _init runs, so every
        /// constructor has to call _init before the property is touched.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _DsIdBusIfDevErrorDetect;
        
        /// <summary>
        /// Runs the base default constructor, then _init, so the parameter exists and has been set
        /// to false.
        /// </summary>
        public DsIdBusIfGeneral() {
            this._init();
        }
        
        /// <summary>
        /// The base constructor attaches the container to parent under name first; _init then
        /// creates the parameter bound to this already-attached container.
        /// </summary>
        public DsIdBusIfGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Enables or disables the support for the development error tracer BSW module (Det).
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("DsIdBusIfGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Enables or disables the support for the development error tracer BSW module (Det).")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        public bool DsIdBusIfDevErrorDetect {
            get {
                // Reads through the Parameter object; this class caches no copy of the value.
                return this._DsIdBusIfDevErrorDetect.GetValue();
            }
            set {
                // Hands the value to the Parameter object, which holds it for this container.
                this._DsIdBusIfDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Shared by both constructors. The false set here repeats the property's
        /// DefaultValueAttribute "false", so change both together.
        /// </summary>
        private void _init() {
            this._DsIdBusIfDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "DsIdBusIfDevErrorDetect");
            this._DsIdBusIfDevErrorDetect.SetValue(false);
        }
        
        /// <summary>
        /// Returns the static array itself rather than a copy, so every instance and every call
        /// gets the same object.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// One entry for the one configurable property. Its name and path repeat the property's
        /// DefinitionRefAttribute and the name passed to Parameter in _init, so a rename must touch
        /// all three.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfDevErrorDetect", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect"})};

        /// <summary>
        /// Explicit IModuleContainer member, reachable only through that interface; passes the name
        /// unchanged to ContainerBase.SetName.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns whatever the ContainerBase check gives for name, unchanged.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface; returns the ContainerBase value.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors forward to ContainerBase.Description, so reads and writes through the
        /// interface and through the base class see one value.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
