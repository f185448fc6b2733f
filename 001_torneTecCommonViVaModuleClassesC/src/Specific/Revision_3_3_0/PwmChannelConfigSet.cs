/*
 * Holds the list of individual PWM channels as the one required child of the Pwm module. Both
 * constructors call _init, so the channel collection exists however the object is created, and the
 * PwmChannel property exposes it only through the IContainers interface. The explicit
 * IModuleContainer members pass naming, definition reference and description straight to
 * ContainerBase. GetPropertyInformation returns a static one-entry table that describes the
 * channel list by name, kind and definition path.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("PwmChannelConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [ShortNameAttribute("PwmChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [Browsable(false)]
    [ContainerTypeAttribute(default(EnumContainerType))]
    public class PwmChannelConfigSet : ContainerBase, Interfaces.Specific.Revision_3_3_0.IPwmChannelConfigSet, IModuleContainer
    {

        #region " Member variables "

        /// <summary>
        /// The collection is typed both by the concrete PwmChannel class and by its interface, so
        /// it can create concrete channels while handing callers only IPwmChannel.
        /// </summary>
        private Containers<PwmChannel, Interfaces.Specific.Revision_3_3_0.IPwmChannel> _PwmChannel;

        #endregion

        #region " Constructors "

        /// <summary>
        /// Both constructors rely on _init rather than a field initializer, so the collection is
        /// always created with this instance as its owner.
        /// </summary>
        public PwmChannelConfigSet() { _init(); }
        public PwmChannelConfigSet(IContainerHome parent, string name) : base(parent, name) { _init(); }

        #endregion

        #region " Attributes "

        /// <summary>
        /// Configuration of an individual PWM channel.
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Configuration of an individual PWM channel.")]
        [UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [ShortNameAttribute("PwmChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [PropertyType(EnumPropertyType.External)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_3_0.IPwmChannel> PwmChannel { get { return _PwmChannel; } }

        #endregion

        #region " Methods "

        /// <summary>
        /// Passes this as the owner and false as the second argument; the field is assigned only
        /// here.
        /// </summary>
        private void _init()
        {
            _PwmChannel = new Containers<Classes.Specific.Revision_3_3_0.PwmChannel, IPwmChannel>(this, false);
        }

        #endregion

        #region IModuleContainer Members

        /// <summary>
        /// These explicit implementations can be reached only through an IModuleContainer
        /// reference, and each forwards to the ContainerBase member with no added checks.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        /// <summary>
        /// The setter writes straight to the base Description, so a change made through
        /// IModuleContainer is visible through the container's own Description.
        /// </summary>
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

        /// <summary>
        /// Returns the same static array to every instance, so any write into it affects all
        /// PwmChannelConfigSet objects.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The single entry's name equals the PwmChannel property name, and its path equals that
        /// property's DefinitionRefAttribute.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "PwmChannel", 
                EnumPropertyType.External, 
                new string[] { 
                    "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel", 
                })
        };
    }
}
