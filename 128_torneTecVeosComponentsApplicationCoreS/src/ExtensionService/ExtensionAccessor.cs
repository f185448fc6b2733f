using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace torneTec.Veos.Components.ApplicationCoreServices.ExtensionService
{
    /// <summary>
    /// The points in the application's work where extensions can hook in an external program.
    /// </summary>
    public enum HookFunction
    {
        /// <summary>
        /// After the variable description handler wrote the A2L file of a target.
        /// </summary>
        VdhCreateA2lHook,

        /// <summary>
        /// After the variable description handler extended the TRT file of a target.
        /// </summary>
        VdhCreateTrtHook,
    }

    /// <summary>
    /// An external program an extension hooks in: what runs, with which arguments, for how long at most.
    /// </summary>
    public interface IHookInformation
    {
        HookFunction Function { get; }

        string ExecutableFile { get; }

        /// <summary>
        /// The arguments; %Name% placeholders stand for the paths the caller hands over.
        /// </summary>
        string ProcessArguments { get; }

        int MaxDurationInSeconds { get; }

        /// <summary>
        /// The start information of the program, its arguments with the replacements filled in.
        /// </summary>
        ProcessStartInfo CreateProcessStartInfo(IDictionary<string, string> replacements);
    }

    /// <summary>
    /// Finds what the installed extensions offer.
    /// </summary>
    public interface IExtensionAccessor
    {
        IEnumerable<IHookInformation> FindHooks(HookFunction function);
    }

    /// <summary>
    /// A hook declared by an extension.
    /// </summary>
    public sealed class HookInformation : IHookInformation
    {
        public HookFunction Function { get; set; }

        public string ExecutableFile { get; set; }

        public string ProcessArguments { get; set; }

        public int MaxDurationInSeconds { get; set; }

        public ProcessStartInfo CreateProcessStartInfo(IDictionary<string, string> replacements)
        {
            var arguments = ProcessArguments ?? string.Empty;
            foreach (var replacement in replacements)
            {
                arguments = arguments.Replace("%" + replacement.Key + "%", "\"" + replacement.Value + "\"");
            }

            return new ProcessStartInfo(ExecutableFile, arguments);
        }
    }

    /// <summary>
    /// The hooks of the installed extensions, in the order they were registered.
    /// </summary>
    public sealed class ExtensionAccessor : IExtensionAccessor
    {
        private readonly List<IHookInformation> hooks = new List<IHookInformation>();

        public ExtensionAccessor(IEnumerable<IHookInformation> hooks = null)
        {
            this.hooks.AddRange(hooks ?? Enumerable.Empty<IHookInformation>());
        }

        public IEnumerable<IHookInformation> FindHooks(HookFunction function)
        {
            return hooks.Where(hook => hook.Function == function).ToList();
        }
    }
}
