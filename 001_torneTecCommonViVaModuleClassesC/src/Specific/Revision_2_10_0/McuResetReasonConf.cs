/*
 * Holds a configuration container with a single Int64 setting, McuResetReason, whose value lives
 * in a Parameter object rather than in a plain field. Both constructors call _init to create that
 * object, and the property getter and setter then forward to it. A static array describes the
 * container's one property to callers of GetPropertyInformation. Explicit IModuleContainer members
 * forward naming, definition reference and description to the ContainerBase implementation.
 */
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"McuResetReasonConf")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::System.ComponentModel.CategoryAttribute(@"McuResetReasonConf")]
    [global::System.ComponentModel.DescriptionAttribute(@"This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumContainerType)(0))]
    public class McuResetReasonConf : torneTec.CmnEcuConfigBaseServices.ContainerBase, IMcuResetReasonConf
    {
        /// <summary>
        /// Backing store for McuResetReason; it stays null until _init runs, so each constructor
        /// must call _init before the property is touched.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64> _McuResetReason;
        
        /// <summary>
        /// Parameterless constructor; the base default constructor runs first, then _init creates
        /// the parameter.
        /// </summary>
        public McuResetReasonConf()
        {
            _init();
        }
        
        /// <summary>
        /// Attaches the container to a parent under the given name through the base constructor,
        /// then calls _init, so both construction paths leave the field in the same state.
        /// </summary>
        public McuResetReasonConf(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name) : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::System.ComponentModel.CategoryAttribute(@"McuResetReasonConf")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"255")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::System.ComponentModel.DescriptionAttribute(@"The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType)(1))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
        public global::System.Int64 McuResetReason
        {
            get
            {
                // Reads through the Parameter object; the 0 to 255 range appears only in the
                // attributes above, and this accessor does no range check of its own.
                return _McuResetReason.GetValue();
            }
            set
            {
                // Forwards the value unchanged to the Parameter object that stores it.
                _McuResetReason.SetValue(value);
            }
        }
        
        private void _init()
        {
            // Passes this container as owner and the name "McuResetReason", which matches both the
            // property name and the entry in propertyInformation.
            _McuResetReason = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "McuResetReason");
        }
        

        /// <summary>
        /// Static, so one array is shared by every instance; its single entry carries the same
        /// definition reference path as the property's DefinitionRefAttribute.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("McuResetReason", (EnumPropertyType)(0), new[] {"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})};
        
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared array itself rather than a copy, so every call yields the same
            // instance.
            return propertyInformation;
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IModuleContainer reference, that
        /// forwards to the ContainerBase method of the same name.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // Returns the base result unchanged.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; only a getter is provided.
        /// </summary>
        global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both getter and setter pass straight through to the base Description property.
        /// </summary>
        global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
