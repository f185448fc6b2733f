/*
 * Represents the required slow-mode settings child that WdgSettingsConfig wraps, as a container
 * that declares no parameters or children of its own. Both constructors call an empty _init, and
 * GetPropertyInformation returns an empty static table. The IModuleContainer members forward to
 * inherited members, so its behavior comes from ContainerBase and the class attributes.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("WdgSettingsSlow")]
    [global::System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's slow mode.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:ec91579d-bf94-4117-8b03-f77258138eed")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(0)]
    public class WdgSettingsSlow
    : ContainerBase, IWdgSettingsSlow
    {
        /// <summary>
        /// Both constructors call _init, following the construction pattern of the other
        /// containers, though _init does nothing here.
        /// </summary>
        public WdgSettingsSlow() : base()
        {
            _init();
        }
        public WdgSettingsSlow(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        private void _init()
        {
        }
        /// <summary>
        /// Enumerating the result yields zero items, because the static array has no entries and
        /// every instance shares that same empty array.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static readonly ContainerPropertyInformation[] propertyInformation = 
        {
        };
        /// <summary>
        /// this.SetName resolves to the inherited method rather than to this explicit member, so
        /// there is no recursion. The remaining members below forward in the same way.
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
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
