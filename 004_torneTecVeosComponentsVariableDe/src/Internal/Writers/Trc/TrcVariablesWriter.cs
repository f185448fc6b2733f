/*
 * Writes the variable tree of a trace file as nested group blocks with one brace block per
 * variable. Fragment text is copied verbatim after each group's content and after the root's
 * groups.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc
{
    using System.IO;
    using System.Linq;

    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
    using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrcVariablesWriter
    {
        private readonly TextWriter writer;

        public TrcVariablesWriter(TextWriter writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// From the root, only its groups and fragments are emitted here; variables held directly
        /// by the root are not passed to WriteVariables.
        /// </summary>
        public void Write(IVariableDescriptorHierarchy variables)
        {
            foreach (var variable in variables.Groups)
            {
                this.WriteGroup(variable);
            }

            this.WriteFragments(variables);
        }

        /// <summary>
        /// Each nesting level adds two spaces of indentation. A group is written in this order:
        /// header line, its variables, its subgroups, its fragments, then the endgroup line.
        /// </summary>
        private void WriteGroup(IVariableDescriptorGroup group, string indentation = "")
        {
            this.writer.WriteLine(indentation + "group \"" + group.Name + "\"");
            this.writer.WriteLine();

            this.WriteVariables(group, indentation + "  ");

            foreach (var subGroup in group.Groups)
            {
                this.WriteGroup(subGroup, indentation + "  ");
            }

            this.WriteFragments(group);

            this.writer.WriteLine(indentation + "endgroup -- \"" + group.Name + "\"");
            this.writer.WriteLine();
        }

        /// <summary>
        /// Fragments are written without indentation, each followed by a blank line.
        /// </summary>
        private void WriteFragments(IVariableDescriptorHierarchy hierarchy)
        {
            foreach (var fragment in hierarchy.Fragments)
            {
                this.writer.WriteLine(fragment.RawConent);
                this.writer.WriteLine();
            }
        }

        private void WriteVariables(IVariableDescriptorHierarchy hierarchy, string indentation)
        {
            foreach (var variable in hierarchy.Variables)
            {
                var symbolName = variable.SymbolName;
                // Each offset item with a positive Count appends one index: the explicit
                // ArrayItemIndex, or otherwise Count - 1. For example, symbol "sig" with items
                // (Count 4, no index) and (Count 2, index 0) becomes "sig[3][0]". Items with Count
                // 0 add nothing.
                if (variable.Offset?.Count > 0)
                {
                    // Composite items are rejected before any index is appended.
                    if (variable.Offset.OfType<ICompositeOffsetItem>().Any())
                    {
                        throw new VariableDescriptionHandlerException("Composite offset items are not supported");
                    }

                    symbolName = variable.Offset.Aggregate(symbolName, (current, offsetItem) => offsetItem.Count > 0 ? $"{current}[{ (offsetItem.ArrayItemIndex.HasValue ? offsetItem.ArrayItemIndex.Value : offsetItem.Count - 1)}]" : current);
                }

                this.WriteVariable(variable, symbolName, indentation);
            }
        }

        /// <summary>
        /// The value and range lines appear only when the matching Try helpers succeed.
        /// </summary>
        private void WriteVariable(IVariableDescriptor variable, string symbolName, string indentation)
        {
            this.writer.WriteLine(indentation + symbolName);
            this.writer.WriteLine(indentation + "{");

            this.writer.WriteLine(indentation + " type:  " + variable.GetVariableType());
            this.writer.WriteLine(indentation + " alias: \"" + variable.Name + "\"");

            if (variable.TryGetInitialValue(out var initialValue))
            {
                this.writer.WriteLine(indentation + " value: " + initialValue);
            }

            // A null description leaves the desc quotes empty.
            this.writer.WriteLine(indentation + " desc:  \"" + variable.Description?.ToTraceVariableName() + "\"");

            if (variable.TryGetRange(out var lowerLimit, out var upperLimit))
            {
                this.writer.WriteLine($"{indentation} range: < {lowerLimit} ; {upperLimit} >");
            }

            this.writer.WriteLine(indentation + " flags: " + variable.GetFlags());

            this.writer.WriteLine(indentation + "}");
            this.writer.WriteLine();
        }
    }
}
