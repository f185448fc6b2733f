/*
 * Holds a watchdog driver's published-information container, which carries a single enumeration
 * parameter for the trigger mode. Both constructors call _init to create the
 * Parameter<EnumWdgTriggerMode> before any property access, and the WdgTriggerMode property
 * forwards reads and writes to it. GetPropertyInformation returns a static one-entry table, and
 * the explicit IModuleContainer members forward to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

// ReSharper disable ArrangeThisQualifier
// ReSharper disable InconsistentNaming
#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94"),
    ShortNameAttribute("WdgPublishedInformation"),
    LowerMultiplicity("1"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation"),
    Browsable(false),
    ContainerType(EnumContainerType.Undefined),
    Category("WdgPublishedInformation"),
    Description("Container holding all Wdg specific published information parameters"),
    GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation
    {
        /// <summary>
        /// Assigned only in _init, with no start value set, so the trigger mode read before the
        /// first write depends on Parameter&lt;EnumWdgTriggerMode&gt;.
        /// </summary>
        private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;

        public WdgPublishedInformation()
        {
            _init();
        }

        /// <summary>
        /// ContainerBase receives parent and name before _init runs, so the Parameter is created
        /// with an already set up container.
        /// </summary>
        public WdgPublishedInformation(IContainerHome parent, string name)
            :
                base(parent, name)
        {
            _init();
        }

        [Category("WdgPublishedInformation"),
        Description("Watchdog trigger mode (toggle/window/both)"),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Enumeration),
        PropertyType(EnumPropertyType.Standard)]
        public EnumWdgTriggerMode WdgTriggerMode
        {
            get
            {
                return _WdgTriggerMode.GetValue();
            }

            set
            {
                _WdgTriggerMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Names the Parameter after its property, the same string used in the propertyInformation
        /// entry.
        /// </summary>
        private void _init() 
        {
            _WdgTriggerMode = new Parameter<EnumWdgTriggerMode>(this, "WdgTriggerMode");
        }

        // ReSharper disable RedundantOverridenMember
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the static one-entry array shared by every instance.
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("WdgTriggerMode", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})
        };

        // ReSharper Disable ArrangeThisQualifier
        // To avoid their wrong adding when applying ReSharper cleanup code with this option
        // ReSharper Disable ArrangeRedundantParentheses
        #region Explicit ContainerBase Interface Implementation

        void IModuleContainer.SetName(string name)
        {
            // Forwards unchanged to ContainerBase, as do the other explicit interface members
            // below.
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
        //ReSharper restore RedundantOverridenMember
        // ReSharper restore ArrangeRedundantParentheses
        // ReSharper restore ArrangeThisQualifier
    }
}
#pragma warning restore 1591
