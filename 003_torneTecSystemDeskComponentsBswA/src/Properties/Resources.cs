using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Properties
{
    /// <summary>
    /// The part's strings and its strong-name key pair (src/Properties/bswAutomation.snk, embedded;
    /// the product's own key is not in the repository, this one was made for the tests and examples).
    /// </summary>
    internal static class Resources
    {
        private static byte[] bswAutomationKey;

        internal static string CodeDoc_DefinitionRoot_GetContainers => "Gets the definition information of all sub containers.";
        internal static string CodeDoc_DefinitionRoot_GetParameters => "Gets the definition information of all parameters.";
        internal static string CodeDoc_DefinitionRoot_GetReferences => "Gets the definition information of all references.";
        internal static string CodeDoc_MemberDefinition_Get => "Gets the definition information of {0}.";
        internal static string Error_CompilerErrorsWrittenTo => "The compiler errors were written to '{0}'.";
        internal static string Error_GeneratingOrCompilingCodeFailed => "Generating or compiling the code failed.";
        internal static string InternalErrorException => "An internal error occurred.";
        internal static string ModuleConfigurationConvertedErrorMessage => "The module configuration was converted and the container no longer belongs to its definition.";
        internal static string ParametersIsNotDefinedException => "The parameter is not defined for this container.";

        /// <summary>The strong-name key pair the generated assemblies are signed with.</summary>
        internal static byte[] bswAutomation
        {
            get
            {
                if (bswAutomationKey == null)
                {
                    using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(
                        "torneTec.SystemDesk.Components.BswAutomationBase.Properties.bswAutomation.snk"))
                    using (var memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        bswAutomationKey = memory.ToArray();
                    }
                }
                return bswAutomationKey;
            }
        }
    }
}
