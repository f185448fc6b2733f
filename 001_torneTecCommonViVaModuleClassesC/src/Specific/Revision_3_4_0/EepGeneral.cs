/*
 * Holds the five general configuration parameters of an EEPROM driver module as typed Parameter
 * objects owned by this container. Each one is exposed as a plain property whose getter and setter
 * forward to the parameter's GetValue and SetValue. Both constructors run _init, so every field
 * exists before any property is used, and the four boolean parameters start at false. The static
 * propertyInformation table lists the same five property names with their definition paths, and
 * GetPropertyInformation returns it, so a new parameter needs a field, a property, an _init line
 * and a table entry that all use the same name string. The IModuleContainer members are explicit
 * implementations that delegate to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    [ UUID(@"DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
    [ ShortName(@"EepGeneral")]
    [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral")]
    [ LowerMultiplicity(@"1")]
    [ UpperMultiplicity(@"1")]
    [ Category(@"EepGeneral")]
    [ Description(@"Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
    [ GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ Browsable(false)]
    [ ContainerType(EnumContainerType.Module)]
    public class EepGeneral : ContainerBase, IEepGeneral, IModuleContainer
    {
        /// <summary>
        /// Each field is created in _init with this container as owner and a name string that
        /// matches the property name and its propertyInformation entry.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepDevErrorDetect;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepDriverIndex;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepUseInterrupts;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepVersionInfoApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepWriteCycleReduction;
        
        /// <summary>
        /// Uses the base default constructor, then builds the parameter fields so the accessors
        /// never see a null field.
        /// </summary>
        public EepGeneral()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor attaches the container to parent under name before _init creates
        /// the parameters that are owned by this container.
        /// </summary>
        public EepGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [ Category(@"EepGeneral")]
        [ Description(@"Switches the development error detection and notification on or off.")]
        [ DefaultValue("false")]
        [ Origin(@"AUTOSAR_ECUC")]
        [ LowerMultiplicity(@"1")]
        [ UpperMultiplicity(@"1")]
        [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
        [ SymbolicNameValue(false)]
        [ ParameterType(EnumParameterType.Boolean)]
        [ PropertyType(EnumPropertyType.Property)]
        public bool EepDevErrorDetect
        {
            get
            {
                // Reads through the Parameter wrapper rather than a cached bool, so the result is
                // whatever was last passed to SetValue on _EepDevErrorDetect, or false from _init.
                return _EepDevErrorDetect.GetValue();
            }
            set
            {
                _EepDevErrorDetect.SetValue(value);
            }
        }
        
        [ Category(@"EepGeneral")]
        [ Description(@"Index of the driver, used by EA.")]
        [ DefaultValue(@"")]
        [ Origin(@"AUTOSAR_ECUC")]
        [ LowerMultiplicity(@"1")]
        [ UpperMultiplicity(@"1")]
        [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
        [ MinValue(@"0")]
        [ MaxValue(@"254")]
        [ SymbolicNameValue(true)]
        [ ParameterType(EnumParameterType.Integer)]
        [ PropertyType(EnumPropertyType.Property)]
        public long EepDriverIndex
        {
            // The MinValue 0 and MaxValue 254 attributes declare the allowed range; this accessor
            // passes values straight through to the Parameter and does no range check of its own.
            get
            {
                return _EepDriverIndex.GetValue();
            }
            set
            {
                _EepDriverIndex.SetValue(value);
            }
        }
        
        [ Category(@"EepGeneral")]
        [ Description(@"Switches to activate or deactivate interrupt controlled job processing.")]
        [ DefaultValue("false")]
        [ Origin(@"AUTOSAR_ECUC")]
        [ LowerMultiplicity(@"1")]
        [ UpperMultiplicity(@"1")]
        [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
        [ SymbolicNameValue(false)]
        [ ParameterType(EnumParameterType.Boolean)]
        [ PropertyType(EnumPropertyType.Property)]
        public bool EepUseInterrupts
        {
            get
            {
                // Like the other accessors, this returns false after construction because _init
                // set that value.
                return _EepUseInterrupts.GetValue();
            }
            set
            {
                _EepUseInterrupts.SetValue(value);
            }
        }
        
        [ Category(@"EepGeneral")]
        [ Description(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [ DefaultValue("false")]
        [ Origin(@"AUTOSAR_ECUC")]
        [ LowerMultiplicity(@"1")]
        [ UpperMultiplicity(@"1")]
        [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
        [ SymbolicNameValue(false)]
        [ ParameterType(EnumParameterType.Boolean)]
        [ PropertyType(EnumPropertyType.Property)]
        public bool EepVersionInfoApi
        {
            get
            {
                return _EepVersionInfoApi.GetValue();
            }
            set
            {
                _EepVersionInfoApi.SetValue(value);
            }
        }
        
        [ Category(@"EepGeneral")]
        [ Description(@"Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
        [ DefaultValue("false")]
        [ Origin(@"AUTOSAR_ECUC")]
        [ LowerMultiplicity(@"1")]
        [ UpperMultiplicity(@"1")]
        [ DefinitionRef(@"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
        [ SymbolicNameValue(false)]
        [ ParameterType(EnumParameterType.Boolean)]
        [ PropertyType(EnumPropertyType.Property)]
        public bool EepWriteCycleReduction
        {
            get
            {
                return _EepWriteCycleReduction.GetValue();
            }
            set
            {
                // Writes go only to the Parameter object; the class keeps no second copy that
                // could disagree with it.
                _EepWriteCycleReduction.SetValue(value);
            }
        }
        
        /// <summary>
        /// Called by both constructors and must run before any property accessor, since every
        /// accessor dereferences one of these fields.
        /// </summary>
        private void _init()
        {
            this._EepDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepDevErrorDetect" );
            // Sets the boolean to false right after creation, which matches the
            // DefaultValue("false") attribute on the property.
            this._EepDevErrorDetect.SetValue(false);
            this._EepDriverIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepDriverIndex" );
            this._EepUseInterrupts = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepUseInterrupts" );
            this._EepUseInterrupts.SetValue(false);
            this._EepVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepVersionInfoApi" );
            this._EepVersionInfoApi.SetValue(false);
            this._EepWriteCycleReduction = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepWriteCycleReduction" );
            // The last of the four boolean parameters, all of which receive an explicit false
            // here.
            this._EepWriteCycleReduction.SetValue(false);
        }
        
        /// <summary>
        /// Returns the same shared static array for every instance, because it describes the
        /// class's properties rather than per-instance values.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds one entry per public parameter property, in declaration order, and pairs each
        /// property name with its single definition path. The names must stay identical to those
        /// passed to the Parameter constructors in _init.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
                new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
                new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
                new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
                new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};
        
        /// <summary>
        /// Explicit implementation, so this SetName is reached only through an IModuleContainer
        /// reference; it forwards directly to the base class.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the base class's answer unchanged, so the interface and the base agree on which
        /// names are accepted.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Exposes the base DefinitionReference through the interface as read-only.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Both get and set go straight to the base Description, so the interface view and the base
        /// class always show the same text.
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
