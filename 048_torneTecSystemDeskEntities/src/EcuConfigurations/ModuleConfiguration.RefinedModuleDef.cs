namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public partial class ModuleConfiguration
    {
        /// <summary>
        /// The AUTOSAR standard module definition this module's (vendor) definition refines, for
        /// example "/AUTOSAR/EcucDefs/Os"; null when none is known. Where both are set, it is
        /// preferred to <see cref="DefinitionReference"/> for recognising the module.
        /// </summary>
        public string RefinedModuleDef { get; set; }
    }
}
