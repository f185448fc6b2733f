/*
 * Holds one boolean setting in a named parameter object and exposes it as a property whose getter
 * and setter delegate to that parameter. Both constructors call _init to create the parameter. A
 * static one-entry table feeds GetPropertyInformation, and the explicit IModuleContainer members
 * forward naming and description to the base container.
 */
#pragma warning disable 1591

    namespace torneTec.Common.ViVaModuleClasses.Classes.Current
    {
        using System.ComponentModel;
        using System.Collections.Generic;
        using global::torneTec.CmnEcuConfigBaseServices;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
        
        
        [Category("ShuGeneral")]
        [Description("")]
        [UUIDAttribute("DSECUC:cdba7881-6244-4d56-85a9-43aba8a6c219")]
        [ShortNameAttribute("ShuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [ContainerType(EnumContainerType.Unknown)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public class ShuGeneral : ContainerBase, IShuGeneral
        {
            
            /// <summary>
            /// Backing parameter for ShuDevErrorDetect. It stays null until a constructor runs
            /// _init.
            /// </summary>
            private Parameter<bool> _ShuDevErrorDetect;
            
            /// <summary>
            /// Initializes a new instance of the ShuGeneral type.
            /// </summary>
            public ShuGeneral() : 
                    base()
            {
                // Creates the parameter once the base constructor has completed, so the property
                // can be read right after construction.
                _init();
            }
            
            /// <summary>
            /// Initializes a new instance of the ShuGeneral type.
            /// </summary>
            /// <param name="parent">Parent <see cref="IContainerHome"/> of the container.</param>
            /// <param name="name">Name of the new container.</param>
            public ShuGeneral(IContainerHome parent, string name) : 
                    base(parent, name)
            {
                // Parent and name go to the base constructor first; only then is the parameter
                // created.
                _init();
            }
            
            /// <summary>
            /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
            /// </summary>
            [Category("ShuGeneral")]
            [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
            [DefaultValue("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect")]
            [SymbolicNameValueAttribute(false)]
            [ParameterType(EnumParameterType.Boolean)]
            [PropertyType(EnumPropertyType.Container)]
            public bool ShuDevErrorDetect
            {
                get
                {
                    // The property stores nothing itself; the value read is whatever the parameter
                    // currently holds.
                    return _ShuDevErrorDetect.GetValue();
                }
                set
                {
                    _ShuDevErrorDetect.SetValue(value);
                }
            }
            
            private void _init()
            {
                // No SetValue follows creation, so the starting value is whatever Parameter<bool>
                // begins with.
                _ShuDevErrorDetect = new Parameter<bool>(this, "ShuDevErrorDetect");
            }
            
            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                // Returns the shared static array, the same object for every instance and every
                // call.
                return propertyInformation;
            }
            
            /// <summary>
            /// Its single entry mirrors the one property: Container kind, and the same definition
            /// path as the property's DefinitionRefAttribute.
            /// </summary>
            private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("ShuDevErrorDetect", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect" })};
            
            void IModuleContainer.SetName(string name)
            {
                base.SetName(name);
            }
            
            bool IModuleContainer.CheckSetName(string name)
            {
                // Name acceptance is left entirely to ContainerBase, and its result is passed back
                // unchanged.
                return base.CheckSetName(name);
            }
            
            string IModuleContainer.DefinitionReference
            {
                get
                {
                    return base.DefinitionReference;
                }
            }
            
            /// <summary>
            /// Interface reads and writes of Description go to the base property, so both views
            /// show one value.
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
#pragma warning restore 1591
