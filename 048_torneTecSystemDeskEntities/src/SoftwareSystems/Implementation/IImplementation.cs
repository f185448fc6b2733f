namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// This interface is a reflection of AUTOSAR 4 Implementation ARElement.
    /// All AUTOSAR Implementation properties are delegated to the
    /// ImplementationEntity subobject.
    /// </summary>
    public interface IImplementation : IVersionControleable, IContainsManagementInformation, IPropertyDialogElement
    {
        /// <summary>
        /// Code descriptors of the implementation.
        /// </summary>
        IEntityList<CodeDescriptor> CodeDescriptors { get; }

        /// <summary>
        /// Name of the code generator.
        /// </summary>
        string CodeGenerator { get; set; }

        /// <summary>
        /// Compiler used.
        /// </summary>
        CompilerDescription Compiler { get; set; }

        /// <summary>
        /// Human language, e.g. English, German, Spanish.
        /// </summary>
        /// <remarks>
        /// This field may contain anything the user wants to define. There are no semantic restrictions.
        /// Setting the value to <code>null</code> will reset the value to the default, which is English.
        /// </remarks>
        string HumanLanguage { get; set; }

        /// <summary>
        /// Code the implementation depends on.
        /// </summary>
        IEntityList<CodeDependency> ImplementationDependency { get; }

        /// <summary>
        /// Programming language of the implementation.
        /// </summary>
        ProgrammingLanguageEnum ProgrammingLanguage { get; set; }
    }
}
