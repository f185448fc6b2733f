using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This is the generated version of the "OsApplicationHooks" container.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsApplicationHooks")]
    [Description("Container to structure the OS-Application-specific hooks")]
    [UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
    [ShortName("OsApplicationHooks")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsApplicationHooks : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsApplicationHooks
    {
        /// <summary>
        /// This member stores the configuration of the OsAppErrorHook parameter.
        /// </summary>
        private Parameter<Boolean> _OsAppErrorHook;
        /// <summary>
        /// This member stores the configuration of the OsAppShutdownHook parameter.
        /// </summary>
        private Parameter<Boolean> _OsAppShutdownHook;
        /// <summary>
        /// This member stores the configuration of the OsAppStartupHook parameter.
        /// </summary>
        private Parameter<Boolean> _OsAppStartupHook;
        /// <summary>
        /// This member stores the configuration of the OsMemoryMappingCodeLocationRef parameter.
        /// </summary>
        private Parameter<String> _OsMemoryMappingCodeLocationRef;
 
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationHooks" /> class.
        /// </summary>
        /// <remarks> Do not use this Ctor. This Ctor is for internal use only.</remarks>
        public OsApplicationHooks()
        {
            // The parameterless path skips the base constructor with parent and name, so the
            // container starts unattached, but its parameter fields are still created here so the
            // property accessors never meet a null field.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationHooks" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The ShortName of the object <see cref="OsApplicationHooks"/>.</param>
        /// <remarks> Do not use this Ctor. This Ctor is for internal use only.</remarks>
        public OsApplicationHooks(IContainerHome parent, string name):  base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Select the OS-Application error hook.
        /// </summary>
        /// <value><para>Default value is: null</para><para>Lower Multiplicity = 1.</para><para>Upper Multiplicity = 1.</para><para>Reference = /torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook</para></value>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application error hook.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.AEBoolean)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        public bool OsAppErrorHook
        {
            // Reads go straight to the parameter object; nothing is cached in this class, so the
            // value always reflects the stored configuration.
            get
            {
                return _OsAppErrorHook.GetValue();
            }
            set
            {
                _OsAppErrorHook.SetValue(value);
            }
        }
        /// <summary>
        /// Select the OS-Application specific shutdown hook for the OS-Application.
        /// </summary>
        /// <value><para>Default value is: null</para><para>Lower Multiplicity = 1.</para><para>Upper Multiplicity = 1.</para><para>Reference = /torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook</para></value>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.AEBoolean)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        public bool OsAppShutdownHook
        {
            get
            {
                return _OsAppShutdownHook.GetValue();
            }
            set
            {
                _OsAppShutdownHook.SetValue(value);
            }
        }
        /// <summary>
        /// Select the OS-Application specific startup hook for the OS-Application.
        /// </summary>
        /// <value><para>Default value is: null</para><para>Lower Multiplicity = 1.</para><para>Upper Multiplicity = 1.</para><para>Reference = /torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook</para></value>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific startup hook for the OS-Application.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.AEBoolean)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        public bool OsAppStartupHook
        {
            get
            {
                return _OsAppStartupHook.GetValue();
            }
            set
            {
                _OsAppStartupHook.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the memory mapping containing details about the section where the code is placed.
        /// </summary>
        /// <value><para>Default value is: null</para><para>Lower Multiplicity = 0.</para><para>Upper Multiplicity = 1.</para><para>Destination Type = SW-ADDR-METHOD</para><para>Reference = /torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef</para></value>
        [Category("OsApplicationHooks")]
        [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.AEReference)]
        [PropertyType(EnumPropertyType.ReadOnly)]
        [DestinationType("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get
            {
                return _OsMemoryMappingCodeLocationRef.GetValue();
            }
            set
            {
                _OsMemoryMappingCodeLocationRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Inits the members of this container.
        /// </summary>
        private void _init() 
        {
            
            // Each Parameter is bound to this container and named after the property, and every
            // accessor relies on that binding; _init must run before any accessor is called, which
            // is why both constructors call it.
            this._OsAppErrorHook = new Parameter<Boolean>(this, "OsAppErrorHook");
            this._OsAppShutdownHook = new Parameter<Boolean>(this, "OsAppShutdownHook");
            this._OsAppStartupHook = new Parameter<Boolean>(this, "OsAppStartupHook");
            // This reference is read-only in the metadata but the public setter still writes
            // through to the parameter. Its lower multiplicity is 0, so it may stay unset while
            // the three hook switches each need exactly one value.
            this._OsMemoryMappingCodeLocationRef = new Parameter<String>(this, "OsMemoryMappingCodeLocationRef");
        }

        /// <summary>
        /// Returns all direct child elements of this container.
        /// </summary>
        /// <returns>All child properties with type information. </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // The same static array is returned to every caller and every instance, so a change
            // made to it through a cast would be seen by all containers of this type.
            return propertyInformation;
        }
        /// <summary>
        /// The names in this table must match the property names and the names passed to the
        /// Parameter objects in _init; if they drift apart, editors will list a setting that the
        /// accessors do not back.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsAppErrorHook", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook"}),
            new ContainerPropertyInformation("OsAppShutdownHook", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook"}),
            new ContainerPropertyInformation("OsAppStartupHook", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook"}),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.ReadOnly, new string[]{"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef"})
        };

        /// <summary>
        /// The explicit IModuleContainer members only forward to ContainerBase, so naming rules,
        /// including the CheckSetName test, are enforced in one place for all generated containers.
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
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Description is forwarded in both directions, so text set through the interface is the
        /// same text the base container holds.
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
