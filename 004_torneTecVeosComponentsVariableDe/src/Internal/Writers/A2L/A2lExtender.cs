/*
 * Extends an existing A2L file. Generated A2ML, IF_DATA, MOD_COMMON and MOD_PAR text from the
 * updaters and target data types goes into one StringBuilder, followed by record layouts,
 * characteristics, measurements, computation methods and groups taken from the filtered variable
 * description. The input file is then parsed into an element tree and its MODULE element is
 * located. Its existing ModCommon, ModPar, IfData and A2ml children are removed, and the generated
 * text is inserted as a single text element. The tree is written to the output path using the
 * encoding detected in the input file.
 */
using System.Text;

using C = torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser.Elements;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L;

using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

/// <summary>
/// This class is an A2L file extender for VEOS.
/// </summary>
internal sealed class A2LExtender
{
    /// <summary>
    /// Collects the variables and groups to emit, keyed by name. A duplicate name overwrites the
    /// earlier entry, so each name is emitted once and the last one seen wins.
    /// </summary>
    private sealed class DataToGenerate
    {
        public Dictionary<string, IVariableDescriptor> Characteristics { get; } = new();

        public Dictionary<string, IVariableDescriptorGroup> Groups { get; } = new();

        public Dictionary<string, IVariableDescriptor> Measurements { get; } = new();

        /// <summary>
        /// Keyed by scaling name rather than variable name, so a scaling shared by several
        /// variables yields one computation method. The stored value is the last variable found
        /// with that scaling.
        /// </summary>
        public Dictionary<string, IVariableDescriptor> VariableScalings { get; } = new();
    }

    private readonly A2LFile a2LOutputFile;
    private readonly Tracer tracer;

    /// <summary>
    /// Initializes a new instance of the <see cref="A2LExtender"/> class.
    /// </summary>
    /// <param name="fileName">Name of the output file a2l file.</param>
    /// <param name="outputDirectory">Output directory.</param>
    /// <param name="tracer">Tracer logging instance.</param>
    public A2LExtender(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
    {
        // Only records the output location; nothing is written until WriteFile runs at the end of
        // Write.
        this.a2LOutputFile = new A2LFile(fileName, outputDirectory);
        this.tracer = tracer;
    }

    /// <summary>
    /// Loads an existing ASAM MCD-2 MC file. This file will be extended with VEOS related data and then written to a file.
    /// </summary>
    /// <returns>Returns an A2L file representing the output A2L file.</returns>
    public A2LFile Write(A2LFile a2LInputFile, IReadOnlyCollection<IAsamMcd2McUpdater> updaters, Common.Libraries.BuilderTypes.SimulationTargets.ITargetDataTypeCollection targetDataTypes, IVariableDescription variableDescription)
    {
        new ExtendingA2LFileMessage().Submit();

        StringBuilder sb = new();

        // The order of the appends here and in AddVariables is the order of the sections in the
        // inserted text.
        AddCommonData(sb, updaters, targetDataTypes);

        // Variable checks that throw (multi-dimensional measurements, array characteristics,
        // missing scaling) run here, before the input file is opened.
        this.AddVariables(sb, variableDescription);

        var (composite, encoding) = Parse(a2LInputFile);
        if (!TryFindModule(composite, out var module))
        {
            throw new VariableDescriptionHandlerException("Could not find MODULE section in A2L file.");
        }

        // Removal happens before the insertion index is read, so IndexOfLongIdentifier refers to
        // the child list after removal. The generated sections then take the place of the removed
        // ones instead of duplicating them.
        RemovePlatformDependentContent(module!);

        // The text goes directly after the module's long identifier, ahead of all other module
        // content.
        module!.InsertChild(
            index: module.IndexOfLongIdentifier + 1,
            new C.TextElement(sb.ToString()));

        WriteFile(composite, encoding);

        return a2LOutputFile;
    }

    private static Encoding GetEncoding(string filePath)
    {
        // Used when the file has no byte order mark. Passing true lets the reader switch to the
        // encoding indicated by a BOM.
        var defaultEncoding = Encoding.GetEncoding("ISO-8859-1");

        using var reader = new StreamReader(filePath, defaultEncoding, true);

        // Detection happens only once the reader reads data, so CurrentEncoding is not reliable
        // until after this Peek.
        reader.Peek();

        return reader.CurrentEncoding;
    }

    private static (C.Composite Root, Encoding encoding) Parse(A2LFile a2LInputFile)
    {
        var encoding = GetEncoding(a2LInputFile.FullPath);

        // The file is opened a second time with the detected encoding so that parsing and writing
        // use the same encoding. FileMode.Open throws if the file does not exist.
        using var reader = new StreamReader(new FileStream(a2LInputFile.FullPath, FileMode.Open, FileAccess.Read), encoding);

        var parser = new Parser();

        return (parser.Parse(reader.ReadToEnd()), encoding);
    }

    private static void RemovePlatformDependentContent(C.Module module)
    {
        // Traverse the elements in reverse to prevent index shifting when deleting elements
        for (int i = module.Children.Count - 1; i >= 0; i--)
        {
            var child = module.Children[i];

            switch (child)
            {
                // These four kinds are exactly the sections that AddCommonData regenerates.
                case C.ModCommon:
                case C.ModPar:
                case C.IfData:
                case C.A2Ml:
                    module.RemoveChild(i);
                    break;
            }
        }
    }

    /// <summary>
    /// Depth-first search. The composite itself is checked first, then each child in order,
    /// recursing into a child composite before moving on to the next sibling. The first MODULE
    /// found in that order is returned.
    /// </summary>
    private static bool TryFindModule(C.Composite composite, out C.Module? module)
    {
        // Did we find the module?
        if (composite is C.Module m)
        {
            module = m;
            return true;
        }

        // Traverse the child elements
        foreach (var child in composite.Children)
        {
            // Found the module
            if (child is C.Module x)
            {
                module = x;
                return true;
            }

            // Try to find the module in child elements
            if (child is C.Composite c && TryFindModule(c, out module))
            {
                return true;
            }
        }

        // Not found
        module = null;
        return false;
    }

    private void WriteFile(C.BaseElement composite, Encoding encoding)
    {
        // FileMode.Create truncates an existing output file. Writing with the input's encoding
        // keeps non-ASCII characters as they were in the input.
        using var writer = new StreamWriter(new FileStream(a2LOutputFile.FullPath, FileMode.Create), encoding);

        composite.WriteTo(writer);
    }

    private void AddVariables(StringBuilder sb, IVariableDescription variableDescription)
    {
        // Only the filtered description for the A2L target is collected. The caller's description
        // is passed in, not modified here.
        var filteredVariableDescription = variableDescription.Filter(this.tracer, VariableTargetFormat.A2L);
        DataToGenerate dataToGenerate = new();
        RetrieveDataToGenerate(dataToGenerate, filteredVariableDescription);

        // Record layouts are emitted before the characteristics.
        sb.Append(new A2LRecordLayoutsTemplate().TransformText());

        AddCharacteristics(sb, dataToGenerate.Characteristics.Values);
        AddMeasurements(sb, dataToGenerate.Measurements.Values);
        AddComputationMethods(sb, dataToGenerate.VariableScalings.Values);
        AddGroups(sb, dataToGenerate.Groups.Values);
    }

    private void AddCharacteristics(StringBuilder sb, IEnumerable<IVariableDescriptor> characteristics)
    {
        foreach (var characteristic in characteristics)
        {
            if (this.tracer.GenerateMaintenanceInformation)
            {
                this.tracer.WriteLine($"Added characteristic: {characteristic.Name}");
            }

            sb.Append(new A2LCharacteristicTemplate(characteristic).TransformText());
        }
    }

    private void AddMeasurements(StringBuilder sb, IEnumerable<IVariableDescriptor> measurements)
    {
        foreach (var measurement in measurements)
        {
            if (this.tracer.GenerateMaintenanceInformation)
            {
                this.tracer.WriteLine($"Added measurement: {measurement.Name}");
            }

            sb.Append(new A2LMeasurementTemplate(measurement).TransformText());
        }
    }

    private void AddComputationMethods(StringBuilder sb, IEnumerable<IVariableDescriptor> variableScalings)
    {
        List<string> computationMethods = new();
        foreach (var scaling in variableScalings)
        {
            if (this.tracer.GenerateMaintenanceInformation)
            {
                // Scaling is non-null here because RetrieveDataToGenerate throws for any variable
                // with no scaling before it is added to VariableScalings.
                this.tracer.WriteLine($"Added computation method: {scaling.Scaling!.Name}");
            }

            // The data type comes from the variable stored for this scaling name, which is the
            // last one encountered during collection.
            computationMethods.Add(scaling.Scaling!.ToString(VariableTargetFormat.A2L, scaling.DataType));
        }

        // With no scalings, nothing is appended, not even the separating blank line.
        if (computationMethods.Count > 0)
        {
            AddFormattedElements(sb, computationMethods, "    ");
            sb.AppendLine();
        }
    }

    private void AddGroups(StringBuilder sb, IEnumerable<IVariableDescriptorGroup> groups)
    {
        foreach (var group in groups)
        {
            if (this.tracer.GenerateMaintenanceInformation)
            {
                this.tracer.WriteLine($"Added group: {group.Name}");
            }

            sb.Append(new A2LGroupTemplate(group).TransformText());
        }
    }

    /// <summary>
    /// Walks the hierarchy in pre-order: the node's own variables first, then each subgroup
    /// recursively. The root is registered only if it is itself a group.
    /// </summary>
    private static void RetrieveDataToGenerate(DataToGenerate dataToGenerate, IVariableDescriptorHierarchy node)
    {
        if (node is IVariableDescriptorGroup group)
        {
            dataToGenerate.Groups[group.Name] = group;
        }

        foreach (var variable in node.Variables)
        {
            bool hasScaling = false;

            if (variable.IsMeasurement())
            {
                // When Dimensions is null, the lifted comparison is false, so no exception is
                // thrown.
                if (variable.Dimensions?.Length > 1)
                {
                    throw new VariableDescriptionHandlerException($"The following variable has more than one dimension, which is not supported yet: {variable.Name}.");
                }

                dataToGenerate.Measurements[variable.Name] = variable;
                // A variable can be both a measurement and a characteristic. It is then stored in
                // both dictionaries, but its scaling is recorded once.
                hasScaling = true;
            }

            if (variable.IsCalibratable())
            {
                dataToGenerate.Characteristics[variable.Name] = variable;
                hasScaling = true;

                // This check runs after the variable is stored, but the exception aborts the whole
                // Write, so the stored entry is never used.
                if (variable.IsArray())
                {
                    throw new VariableDescriptionHandlerException($"The following characteristic is an array which is not supported yet: {variable.Name}.");
                }
            }

            if (hasScaling)
            {
                if (variable.Scaling is null)
                {
                    throw new VariableDescriptionHandlerException($"The following variable has no scaling: {variable.Name}.");
                }

                dataToGenerate.VariableScalings[variable.Scaling.Name] = variable;
            }
        }

        foreach (var subGroup in node.Groups)
        {
            RetrieveDataToGenerate(dataToGenerate, subGroup);
        }
    }

    /// <summary>
    /// Skips null or whitespace-only elements and separates the remaining ones with a blank line.
    /// Each element is trimmed and the indent is prefixed only to its first line, so inner lines
    /// keep their own indentation. Example: ["A\n", " ", "B"] with indent "    " gives "    A", an
    /// empty line, then "    B".
    /// </summary>
    private static void AddFormattedElements(StringBuilder sb, IEnumerable<string> elements, string firstElementIndent)
    {
        bool isFirstLineProcessed = false;

        foreach (var element in elements)
        {
            // To not add empty parts, we must filter out any empty content...
            if (!string.IsNullOrWhiteSpace(element))
            {
                // If this is the second or next block we want to separate it from the last one
                if (isFirstLineProcessed)
                {
                    sb.AppendLine();
                }

                isFirstLineProcessed = true;

                sb.AppendLine(firstElementIndent + element.Trim(new[] { '\r', '\n', '\t', ' ' }));
            }
        }
    }

    private static void AddCommonData(StringBuilder sb, IEnumerable<IAsamMcd2McUpdater> updaters, Common.Libraries.BuilderTypes.SimulationTargets.ITargetDataTypeCollection targetDataTypes)
    {
        AddA2MlSection(sb, updaters);
        AddIfDataSections(sb, updaters);
        AddModCommonSection(sb, targetDataTypes);
        AddModParSection(sb, updaters);
    }

    /// <summary>
    /// The section holds the data definitions, a blank line, then the IF_DATA taggedunion
    /// containing the block definitions. This text replaces the A2ml element removed from the
    /// module.
    /// </summary>
    private static void AddA2MlSection(StringBuilder sb, IEnumerable<IAsamMcd2McUpdater> updaters)
    {
        sb.AppendLine("    /begin A2ML");

        // Select is lazy, so each updater's method is called while AddFormattedElements
        // enumerates.
        AddFormattedElements(
            sb,
            updaters.Select(
                updater =>
                {
                    // Add data definitions
                    return updater.CreateA2MlDataDefinition();
                }),
            "      ");

        sb.AppendLine();
        sb.AppendLine("      block \"IF_DATA\" taggedunion if_data {");

        AddFormattedElements(
            sb,
            updaters.Select(
                updater =>
                {
                    // Add block definitions
                    return updater.CreateA2MlBlockDefinition();
                }),
            "        ");

        sb.AppendLine("      };");

        sb.AppendLine("    /end A2ML");

        sb.AppendLine();
    }

    private static void AddIfDataSections(StringBuilder sb, IEnumerable<IAsamMcd2McUpdater> updaters)
    {
        // ToArray materialises the results so they can be counted. If every updater returns blank
        // text, AddFormattedElements writes nothing, but the trailing blank line is still
        // appended.
        var a2lAccessIfData = updaters.Select(
            updater =>
            {
                // Add data creation methods
                return updater.CreateIfDataSection();
            }).ToArray();

        if (a2lAccessIfData.Length > 0)
        {
            AddFormattedElements(sb, a2lAccessIfData, "    ");
            sb.AppendLine();
        }
    }

    private static void AddModCommonSection(StringBuilder sb, Common.Libraries.BuilderTypes.SimulationTargets.ITargetDataTypeCollection targetDataTypes)
    {
        A2LModCommonInfo a2lModCommonInfo = new(targetDataTypes);
        sb.Append(new A2LModCommonTemplate(a2lModCommonInfo).TransformText());
    }

    private static void AddModParSection(StringBuilder sb, IEnumerable<IAsamMcd2McUpdater> updaters)
    {
        // The first element should be "empty" so we don't need the following pattern
        sb.AppendLine("    /begin MOD_PAR \"\"");

        // Each updater contributes its memory segments inside the MOD_PAR block.
        AddFormattedElements(
            sb,
            updaters.Select(
                updater =>
                {
                    // Add data creation methods
                    return updater.CreateMemorySegments();
                }),
            "      ");

        sb.AppendLine("    /end MOD_PAR");

        sb.AppendLine();
    }
}
