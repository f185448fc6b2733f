using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>
    /// Base of the generated module classes: the root of one module configuration, registered with the
    /// module manager that created it.
    /// </summary>
    public abstract partial class Module : IModule, IContainerSource, IApplyCancel, IUserAttributeProvider
    {
        protected string parameterDefinitionVersion;

        protected Module(ModuleManager moduleManager)
        {
            this.ModuleManager = moduleManager ?? throw new ArgumentNullException(nameof(moduleManager));
            this.DefinitionReference = ContainerBase.ReadDefinitionReference(GetType());
            moduleManager.Register(this);
        }

        public ModuleManager ModuleManager { get; }

        /// <summary>Short name of the module, the last part of its definition path.</summary>
        public string Name
        {
            get { return DefinitionReference?.Split('/').LastOrDefault(); }
        }

        public string DefinitionReference { get; protected set; }

        public string RefinedModuleDefinition { get; set; }

        public string NamespaceURI { get; set; }

        public string SchemaInstanceNamespace { get; set; }

        /// <summary>Version of the parameter definition the module class was generated from.</summary>
        public string ParameterDefinitionVersion { get { return parameterDefinitionVersion; } }

        public string Description { get; set; }

        /// <summary>The module interface the class implements, by default the one named "I" + class name.</summary>
        public virtual Type ImplementedInterface
        {
            get { return GetType().GetInterfaces().FirstOrDefault(i => i.Name == "I" + GetType().Name); }
        }

        public virtual IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Enumerable.Empty<ContainerPropertyInformation>();
        }

        public override string ToString()
        {
            return Name + " (" + DefinitionReference + ")";
        }
    }
}
