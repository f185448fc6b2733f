using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabStateManagement")]
    [global::System.ComponentModel.Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [ShortNameAttribute("SabStateManagement")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Element)]
    public class SabStateManagement : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabStateManagement
    {
        /// <summary>
        /// Nullable because the schema lower multiplicity is 0. A null value means the flag is
        /// unset, which is different from false.
        /// </summary>
        private Parameter<System.Nullable<bool>> _SabAutostart;
        private Parameter<string> _SabShutdownFunction;
        /// <summary>
        /// The startup function is the only one of the three parameters that _init seeds with a
        /// value.
        /// </summary>
        private Parameter<string> _SabStartupFunction;
        /// <summary>
        /// Initializes a new instance of the <see cref="SabStateManagement" /> class.
        /// </summary>
        public SabStateManagement()
            : base()
        {
            // _init must run before any property is touched, or every accessor would hit a null
            // parameter.
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SabStateManagement" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The container name.</param>
        public SabStateManagement(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.
        /// </summary>
        [global::System.ComponentModel.Category("SabStateManagement")]
        [global::System.ComponentModel.Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
        [global::System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Nullable<bool> SabAutostart
        {
            get
            {
                // Can return null when the flag was never set. The documented default of false is
                // only an attribute and is not applied in _init, so callers have to treat null
                // themselves.
                return this._SabAutostart.GetValue();
            }
            set
            {
                // Passing null clears the flag back to unset; it does not store false.
                this._SabAutostart.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). 
        ///SabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
        ///The SabShutdownFunction is optional.
        ///If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.
        /// </summary>
        [global::System.ComponentModel.Category("SabStateManagement")]
        [global::System.ComponentModel.Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public string SabShutdownFunction
        {
            get
            {
                // Optional function name. It can be null or empty when no shutdown function is
                // configured.
                return this._SabShutdownFunction.GetValue();
            }
            set
            {
                // The name is stored as given. Nothing here checks that it is a valid C
                // identifier.
                this._SabShutdownFunction.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().
        /// </summary>
        [global::System.ComponentModel.Category("SabStateManagement")]
        [global::System.ComponentModel.Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
        [global::System.ComponentModel.DefaultValue("EcuM_Init")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public string SabStartupFunction
        {
            get
            {
                // Returns EcuM_Init unless some caller has overwritten it, because _init seeds
                // this value.
                return this._SabStartupFunction.GetValue();
            }
            set
            {
                // Writing null or an empty string is accepted here, even though the schema
                // requires exactly one value.
                this._SabStartupFunction.SetValue(value);
            }
        }
 
        /// <summary>
        /// Initializes the class
        /// </summary>
        private void _init()
        {
               // The short-name strings below must stay identical to the property names and to the
               // _propertyInformation entries.
               this._SabAutostart = new Parameter<System.Nullable<bool>>(this, "SabAutostart");
               this._SabShutdownFunction = new Parameter<string>(this, "SabShutdownFunction");
               this._SabStartupFunction = new Parameter<string>(this, "SabStartupFunction");
               // Seeds the startup function with the same value as its DefaultValue attribute. The
               // other two parameters are left unset, so only this one starts with a value.
               this._SabStartupFunction.SetValue("EcuM_Init");
        }



        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        /// <summary>
        /// Lists the properties in declaration order: autostart, shutdown, startup. Keep each name
        /// and definition path consistent with the attributes on the matching property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation =
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabAutostart", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new string[]{ "/torneTec_Sim/Sab/SabStateManagement/SabAutostart" }),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabShutdownFunction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new string[]{ "/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction" }),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabStartupFunction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new string[]{ "/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction" })
            };

        /// <summary>
        /// These explicit interface members forward unchanged to ContainerBase.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
