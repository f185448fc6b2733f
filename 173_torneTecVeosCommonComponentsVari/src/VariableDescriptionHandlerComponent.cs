// The variable description handler: writes the CSV variable description of a built VPU from its
// template's header, the symbols and addresses of the build's symbol table (the symbol table parser's
// XML) and the variables handed in, with the custom sections other components add.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.Veos.Common.Components.VariableDescriptionHandler;
using torneTec.Veos.Common.Libraries.BuilderCore.VariableDescription;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using ITargetPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components
{
    /// <summary>
    /// Offers IVariableDescriptionHandler as a multi-port, implemented by the part that CreateParts
    /// includes.
    /// </summary>
    [MultiPortProvider(typeof(IVariableDescriptionHandler))]
    public class VariableDescriptionHandlerComponent : ComponentBase
    {
        /// <summary>
        /// Left empty: no ports of other components are connected.
        /// </summary>
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            // The included part is what answers calls on the offered handler port.
            this.CreateIncludedComponentPart<VariableDescriptionHandler.Internal.VariableDescriptionHandlerPart>();
        }
    }
}

namespace torneTec.Veos.Common.Components.VariableDescriptionHandler.Internal
{
    internal class VariableDescriptionHandlerPart : IVariableDescriptionHandler
    {
        /// <summary>
        /// Each call returns a new writer bound to the template; the template is read only later,
        /// when CreateResult runs.
        /// </summary>
        public IVariableDescriptionWriter CreateVariableDescriptionWriter(IVariableDescriptionFileDescriptor template, ITargetPlatform targetPlatform)
        {
            return new Writer(template);
        }

        private sealed class Writer : IVariableDescriptionWriter
        {
            private readonly IVariableDescriptionFileDescriptor template;

            public Writer(IVariableDescriptionFileDescriptor template)
            {
                this.template = template;
            }

            /// <summary>
            /// Each subscriber returns text for a given section; Section joins the answers of all
            /// subscribers in subscription order.
            /// </summary>
            public event Func<CustomVariableSection, string> AddCustomVariableSection;

            public IVariableDescription VariableDescriptionTree { get; } = new VariableDescription(null, true);

            public IBuildResult BuildResult { get; set; }

            /// <summary>
            /// Builds the whole CSV in memory and writes it to filePath in one step, overwriting
            /// it. Row order: column header, Header section, symbol table rows, tree variables,
            /// Variables section, Footer section.
            /// </summary>
            public void CreateResult(VariableDescriptionType type, string filePath)
            {
                if (type != VariableDescriptionType.Csv)
                {
                    // Any type other than Csv throws before anything is read or written.
                    throw new VariableDescriptionHandlerException("The variable description handler writes CSV files only, not " + type + ".");
                }

                // Only the first line of the template is taken. A null template, a missing file or
                // an empty file gives null here, and the line below then falls back to
                // "Name;Address;Size;Type".
                string header = template != null && template.Exists ? File.ReadLines(template.FullPath).FirstOrDefault() : null;
                var text = new StringBuilder();
                text.AppendLine(string.IsNullOrWhiteSpace(header) ? "Name;Address;Size;Type" : header);
                text.Append(Section(CustomVariableSection.Header));

                // Shared by both loops so each name gets a single row. HashSet.Add returns false
                // for a repeat, and because symbols come first, a tree variable named like a
                // symbol is skipped.
                var written = new HashSet<string>();
                var symbolTable = BuildResult?.SymbolTableFile;
                // The symbol table is parsed only when it exists and its extension is ".xml" in
                // any letter case; otherwise the CSV lists only the tree variables.
                if (symbolTable != null && symbolTable.Exists && string.Equals(System.IO.Path.GetExtension(symbolTable.Name), ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var symbol in TlParserWrapper.CreateLookupTable(symbolTable.FullPath).Where(symbol => written.Add(symbol.Key)))
                    {
                        // Example: key "counter" with value 4096 becomes "counter;0x00001000;;",
                        // an address of eight hex digits with Size and Type left empty.
                        text.AppendLine(string.Format("{0};0x{1:X8};;", symbol.Key, symbol.Value));
                    }
                }

                foreach (var variable in VariableDescriptionTree.Variables.Where(v => written.Add(v.Name)))
                {
                    // Tree variables have no address here, so only the name column is filled, as
                    // in "limit;;;".
                    text.AppendLine(variable.Name + ";;;");
                }

                text.Append(Section(CustomVariableSection.Variables));
                text.Append(Section(CustomVariableSection.Footer));
                File.WriteAllText(filePath, text.ToString());
            }

            private string Section(CustomVariableSection section)
            {
                // Copying the event into a local before the null test keeps a concurrent
                // unsubscribe from turning it null between the test and the call.
                var handlers = AddCustomVariableSection;
                // GetInvocationList calls each handler on its own so every subscriber's text is
                // kept; invoking the delegate directly would return only the last one. With no
                // subscribers the section is empty.
                return handlers == null ? string.Empty : string.Concat(handlers.GetInvocationList().Cast<Func<CustomVariableSection, string>>().Select(h => h(section)));
            }
        }
    }
}
