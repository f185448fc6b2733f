/*
 * Holds the optional external watchdog hardware settings as a configuration container with one
 * reference value, WdgExternalContainerRef. Both constructors run _init, which creates the
 * Parameter<string> behind that property, so the getter and setter only pass values through to it.
 * The class and property attributes carry the definition paths, the 0..1 multiplicity and the
 * allowed reference targets. GetPropertyInformation describes the same property from a one-entry
 * static table, and the IModuleContainer members forward to inherited members.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("WdgExternalConfiguration")]
    [global::System.ComponentModel.Description("Configuration items for an external watchdog hardware")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(0)]
    public class WdgExternalConfiguration
    : ContainerBase, IWdgExternalConfiguration
    {
        /// <summary>
        /// Backing store for WdgExternalContainerRef. It is null until _init runs, and _init
        /// creates it with this container passed in as owner.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _WdgExternalContainerRef;
        /// <summary>
        /// Both constructors end with _init. Without that call the property accessors would
        /// dereference a null backing field and throw NullReferenceException.
        /// </summary>
        public WdgExternalConfiguration() : base()
        {
            _init();
        }
        public WdgExternalConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// The reference is optional (multiplicity 0..1). Its two DestinationRef attributes name
        /// the allowed target definitions: a DIO channel group or an SPI sequence.
        /// </summary>
        [global::System.ComponentModel.Category(@"WdgExternalConfiguration")]
        [global::System.ComponentModel.Description(@"Reference to either")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Destination)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgExternalContainerRef
        {
            // Reads and writes go straight to the Parameter object, so any default, check or
            // change handling comes from Parameter<string> and not from this class.
            get { return _WdgExternalContainerRef.GetValue(); }
            set { _WdgExternalContainerRef.SetValue(value); }
        }
        private void _init()
        {
            _WdgExternalContainerRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "WdgExternalContainerRef");
        }
        /// <summary>
        /// Every instance returns the same static array. Its single entry ties the property name to
        /// the Destination kind and to the definition path used in the property's attributes.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static readonly ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation("WdgExternalContainerRef", EnumPropertyType.Destination, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"})
        };
        /// <summary>
        /// Inside the class, this.SetName cannot bind to this explicit implementation, so the call
        /// reaches the inherited SetName and does not recurse. CheckSetName, DefinitionReference
        /// and Description below work the same way.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// This interface Description is separate from the DescriptionAttribute on the class; get
        /// and set pass through to the inherited Description property.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
