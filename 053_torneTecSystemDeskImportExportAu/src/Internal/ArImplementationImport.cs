/*
 * Reads one IMPLEMENTATION element from an AUTOSAR XML stream with a forward-only XmlReader and
 * builds an ImplementationNode, plus child entities for code descriptors, compilers, dependencies
 * and resource consumption. ProcessImplementation is the only entry point that creates the node.
 * It then calls the list handlers in the order their elements appear in the sequence, and each
 * optional child is tested only at its own place in that order. Two shared objects are used
 * throughout: the owning ArBasicsImport parses identifiable headers, reads references and reports
 * errors, and the conversion context supplies the ImplementationHelper factories and the
 * recognized AUTOSAR version. The version decides which element names and wrappers are expected,
 * so the same method often has one branch for Autosar2 and one for Autosar2_1 or later.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using System;
using System.Xml;
using torneTec.SystemDesk.Plugins.ImportExport.AutosarUpgrader.Version20xto214Upgrader;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  /// <summary>
  /// Holds no state of its own beyond the two references set in the constructor, so one instance
  /// can read any number of IMPLEMENTATION elements one after another.
  /// </summary>
  public class ArImplementationImport
  {
    /// <summary>
    /// Owning importer, used to parse identifiable headers, read references relative to a result
    /// node, report exceptions and reach its own ConversionContext for version checks.
    /// </summary>
    private ArBasicsImport parent;
    /// <summary>
    /// Supplies the ImplementationHelper that creates every entity and result node here, and the
    /// RecognizedVersion that several methods branch on.
    /// </summary>
    private ArConversionContext conversionContext;

    #region Constructors

    /// <summary>
    /// Stores both references as given; every later method dereferences them, so both must be set
    /// before any Process call.
    /// </summary>
    public ArImplementationImport(ArConversionContext conversionContext, ArBasicsImport parent)
    {
      this.parent = parent;
      this.conversionContext = conversionContext;
    }

    #endregion Constructors

    /// <summary>
    /// Returns false only when the reader is not at an IMPLEMENTATION element, leaving it for the
    /// caller to try elsewhere. It returns true whenever the element was consumed, including when
    /// it was a duplicate or its reading failed.
    /// </summary>
    internal bool ProcessImplementation(XmlReader reader, ArPackage package, ArResultNode parentNode)
    {
      if (!ArBasicsImport.PassElement(reader, "IMPLEMENTATION"))
      {
        return false;
      }

      // The header is parsed before the try block, so an exception raised while reading it is not
      // reported here and propagates to the caller.
      ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);
      ImplementationNode implementation;
      try
      {
        // When a node of this type with the same name already exists under parentNode, the whole
        // element is passed over to its end tag and nothing is created or changed.
        if (this.parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ImplementationNode), data.name))
        {
          ArBasicsImport.PassEndElement(reader, "IMPLEMENTATION");
          return true;
        }

        // Create Element with appropriate name
        implementation = this.conversionContext.ImplementationHelper.CreateImplementation(data, package, parentNode);
        // Extract characteristic elements

        if (ArBasicsImport.IsElement(reader, "BASIC-SW"))
        {
          // The children below are read strictly in sequence: BASIC-SW, behavior reference, code
          // descriptors, code generator, compilers, human language, dependencies, processor refs,
          // programming language, RTE vendor, resource consumption, runtime.
          implementation.ThisResult.BasicSW = reader.ReadElementContentAsString();
        }

        // The BEHAVIOR-REF is read relative to the new node and handed to the helper's
        // AddImplementationParent, which links the implementation to its behavior.
        this.conversionContext.ImplementationHelper.AddImplementationParent(this.parent.ReadReference(reader, implementation, "BEHAVIOR-REF"));

        // Code descriptors are read before CODE-GENERATOR because that is their position in the
        // element sequence; swapping the calls would leave the descriptors unread.
        this.ProcessCodeDescriptors(reader, implementation.ThisResult, implementation);

        if (ArBasicsImport.IsElement(reader, "CODE-GENERATOR"))
        {
          implementation.ThisResult.CodeGenerator = reader.ReadElementContentAsString();
        }

        this.ProcessCompilers(reader, implementation.ThisResult, implementation);

        if (ArBasicsImport.IsElement(reader, "HUMAN-LANGUAGE"))
        {
          implementation.ThisResult.HumanLanguage = reader.ReadElementContentAsString();
        }

        this.ProcessImplementationDependencies(reader, implementation.ThisResult, implementation);

        if (ArBasicsImport.IsElement(reader, "PROCESSOR-REFS"))
        {
          // Processor references are not mapped to the model; the raw element is kept as
          // unsupported data on the entity.
          ArBasicsImport.StoreUnsupportedData(reader, implementation.ThisResult);
        }

        if (ArBasicsImport.IsElement(reader, "PROGRAMMING-LANGUAGE"))
        {
          // The text is mapped case-insensitively, with any unknown language falling back to C.
          implementation.ThisResult.ProgrammingLanguage =
                this.ExtractProgrammingLanguage(reader.ReadElementContentAsString());
        }

        if (ArBasicsImport.IsElement(reader, "REQUIRED-RTE-VENDOR"))
        {
          implementation.ThisResult.RequiredRteVendor = reader.ReadElementContentAsString();
        }

        this.ProcessResourceConsumption(reader, implementation.ThisResult, implementation);

        if (ArBasicsImport.IsElement(reader, "RUNTIME"))
        {
          implementation.ThisResult.Runtime = reader.ReadElementContentAsString();
        }

        // Runs only after every child has been read, so all references collected while reading the
        // element are in place when local references are handled.
        this.conversionContext.ImplementationHelper.HandleLocalReferences(implementation.ThisResult);
      }
      catch (Exception e)
      {
        // Any failure inside the element is reported with the parent node's AUTOSAR path and, when
        // a header was parsed, the element's name.
        this.parent.ReportException(e, parentNode.ArPath.ToString(), (null == data) ? null : data.name);
        // Advancing to the end tag after a failure lets the caller continue with the next sibling;
        // true is still returned, but the node is never enabled because EnableResultNode is
        // skipped.
        ArBasicsImport.PassEndElement(reader, "IMPLEMENTATION");
        return true;
      }

      // Only an implementation whose children were all read without an exception is enabled in the
      // result tree.
      parent.ConversionContext.EnableResultNode(implementation);

      // Consumes the closing IMPLEMENTATION tag, which requires every child to have been read or
      // skipped by the steps above.
      reader.ReadEndElement();

      return true;
    }

    /// <summary>
    /// Autosar2 gives a single COMPILER-REF whose text becomes the compiler description's name.
    /// Later versions wrap compilers in a COMPILERS list of which only the first COMPILER is read;
    /// for children X, COMPILER A, COMPILER B, the X element is skipped, A becomes entity.Compiler,
    /// and B is passed over with the rest of the list.
    /// </summary>
    private void ProcessCompilers(XmlReader reader, ImplementationEntity entity, ImplementationNode node)
    {
      if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
      {
        if (ArBasicsImport.IsElement(reader, "COMPILER-REF"))
        {
          entity.Compiler = new CompilerDescription(reader.ReadElementContentAsString(), entity);
        }
        return;
      }

      if (ArBasicsImport.PassElement(reader, "COMPILERS"))
      {
        // Walks the list children while the reader stands on an element; the end tag of COMPILERS
        // stops the loop.
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          // ProcessCompiler returns true only after fully consuming one COMPILER element, at which
          // point the remainder of the list is discarded.
          if (this.ProcessCompiler(reader, entity))
          {
            //Inside compiler we handle the read end operation
            ArBasicsImport.PassEndElement(reader, "COMPILERS");
            return;
          }

          // Non-compiler children are skipped whole so the loop always advances.
          reader.Skip();
        }

        // Only reached when the COMPILERS list holds no COMPILER element; other children are
        // skipped by the loop.
        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns false and leaves the reader untouched when the current element is not COMPILER.
    /// Otherwise it reads the whole element, replaces entity.Compiler with a new description and
    /// returns true.
    /// </summary>
    private bool ProcessCompiler(XmlReader reader, ImplementationEntity entity)
    {
      if (ArBasicsImport.PassElement(reader, "COMPILER"))
      {
        // The compiler's name comes from the identifiable header, and ExtractNamedEntity copies
        // the remaining header data onto the description.
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        entity.Compiler = new CompilerDescription(data.name, entity);
        this.parent.ExtractNamedEntity(entity.Compiler, data, true);

        //4.X if name already parsed then name will not be updated
        if (ArBasicsImport.IsElement(reader, "NAME"))
        {
          // The NAME text is read only to move past it; the name already taken from the header is
          // kept.
          reader.ReadElementContentAsString();
        }

        if (ArBasicsImport.IsElement(reader, "VENDOR"))
        {
          entity.Compiler.Vendor = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "VERSION"))
        {
          // System.Version needs at least major and minor parts, so "4.2" parses while "4" or
          // "4.x" throws; that exception ends in the failure handling of ProcessImplementation.
          entity.Compiler.Version = new Version(reader.ReadElementContentAsString());
        }

        reader.ReadEndElement();

        return true;
      }

      return false;
    }

    private ProgrammingLanguageEnum ExtractProgrammingLanguage(string language)
    {
      // Upper-casing makes the match case-insensitive, so "cpp" and "Cpp" both map to CPP.
      language = language.ToUpperInvariant();

      switch (language)
      {
        case ("C"):
          return ProgrammingLanguageEnum.C;

        case ("CPP"):
          return ProgrammingLanguageEnum.CPP;
      }

      // Any text other than C or CPP, including an empty string, is mapped to C.
      return ProgrammingLanguageEnum.C;
    }

    /// <summary>
    /// RESOURCE-CONSUMPTION has an identifiable header whose data is parsed only to advance the
    /// reader and is not stored. Its children are lists of execution times, heap usages, object
    /// file sections, per-instance memory sizes and stack usages. Each list handler returns true
    /// after consuming its whole list, and the loop then tries the next child from the first
    /// handler again.
    /// </summary>
    private void ProcessResourceConsumption(XmlReader reader, ImplementationEntity implementationEntity, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "RESOURCE-CONSUMPTION"))
      {
        // The parsed header is discarded; only the lists after it are mapped.
        this.parent.ParseIdentifiable(reader);

        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          if (this.ProcessExecutionTimes(reader, implementationEntity, resultNode))
          {
            continue;
          }

          if (this.ProcessHeapUsages(reader, implementationEntity, resultNode))
          {
            continue;
          }

          if (this.ProcessObjectFileSections(reader, implementationEntity, resultNode))
          {
            continue;
          }

          if (this.ProcessPerInstanceMemorySizes(reader, implementationEntity, resultNode))
          {
            continue;
          }

          if (this.ProcessStackUsages(reader, implementationEntity, resultNode))
          {
            continue;
          }
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns false when the current element is not STACK-USAGES. Otherwise each child is tried as
    /// a measured, then a rough-estimate, then a worst-case stack usage until the end tag of the
    /// list.
    /// </summary>
    private bool ProcessStackUsages(XmlReader reader, ImplementationEntity implementation, ArResultNode node)
    {
      if (ArBasicsImport.PassElement(reader, "STACK-USAGES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          if (this.ProcessMeasuredStackUsage(reader, implementation, node)
          || this.ProcessRoughEstimatedStackUsage(reader, implementation, node))
          {
            continue;
          }

          this.ProcessWorstCaseStackUsage(reader, implementation, node);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Creates the worst-case usage through the helper, which also creates its result node under
    /// parentNode. It then reads the shared usage body and an optional MEMORY-CONSUMPTION integer.
    /// </summary>
    private bool ProcessWorstCaseStackUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "WORST-CASE-STACK-USAGE"))
      {
        ArResultNode usageResultNode = this.conversionContext.ImplementationHelper.CreateWorstCaseStackUsage(implementation, parentNode);
        WorstCaseStackUsage usage = usageResultNode.Entity as WorstCaseStackUsage;
        // The shared body must be read first because its elements precede MEMORY-CONSUMPTION in
        // the sequence.
        this.ProcessStackUsageBody(reader, usage, usageResultNode);

        if (ArBasicsImport.IsElement(reader, "MEMORY-CONSUMPTION"))
        {
          usage.MemoryConsumption = ArBasicsImport.ReadInt(reader);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    //shared bodies of different Element(s)
    private void ProcessStackUsageBody(XmlReader reader, StackUsage usage, ArResultNode resultNode)
    {
      // The ECU reference text is linked through the helper, which resolves it against the package
      // that contains the usage's result node.
      if (ArBasicsImport.IsElement(reader, "ECU-REF"))
      {
        this.conversionContext.ImplementationHelper.LinkEcuRefForUsage(reader.ReadElementContentAsString(), usage, resultNode.ParentPackageNode);
      }

      // Hardware configuration, runnable reference and software context follow in this fixed
      // order, the same order used for execution times.
      this.ParseHardwareConfiguration(reader, usage);

      // RUNNABLE-REF is read relative to the usage's own result node; heap usages share the rest
      // of this body but have no runnable reference.
      this.conversionContext.ImplementationHelper.AddRunnableToUsageRef(this.parent.ReadReference(reader, resultNode, "RUNNABLE-REF"));

      this.ParseSoftwareContext(reader, usage);
    }

    /// <summary>
    /// Same structure as the worst-case variant: a helper-created node, the shared stack body, then
    /// a single MEMORY-CONSUMPTION value.
    /// </summary>
    private bool ProcessRoughEstimatedStackUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "ROUGH-ESTIMATE-STACK-USAGE"))
      {
        ArResultNode usageResultNode = this.conversionContext.ImplementationHelper.CreateRoughEstimateStackUsage(implementation, parentNode);
        RoughEstimateStackUsage usage = usageResultNode.Entity as RoughEstimateStackUsage;
        this.ProcessStackUsageBody(reader, usage, usageResultNode);

        if (ArBasicsImport.IsElement(reader, "MEMORY-CONSUMPTION"))
        {
          usage.MemoryConsumption = ArBasicsImport.ReadInt(reader);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Unlike the other stack usages, a measured one holds average, maximum and minimum consumption
    /// plus a test pattern, all read in that order after the shared body.
    /// </summary>
    private bool ProcessMeasuredStackUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "MEASURED-STACK-USAGE"))
      {
        ArResultNode usageResultNode = this.conversionContext.ImplementationHelper.CreateMeasuredStackUsage(implementation, parentNode);
        MeasuredStackUsage usage = usageResultNode.Entity as MeasuredStackUsage;
        this.ProcessStackUsageBody(reader, usage, usageResultNode);

        if (ArBasicsImport.IsElement(reader, "AVERAGE-MEMORY-CONSUMPTION"))
        {
          usage.AverageMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MAXIMUM-MEMORY-CONSUMPTION"))
        {
          usage.MaximumMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MINIMUM-MEMORY-CONSUMPTION"))
        {
          usage.MinimumMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "TEST-PATTERN"))
        {
          usage.TestPattern = reader.ReadElementContentAsString();
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns false when the current element is not PER-INSTANCE-MEMORY-SIZES. Otherwise every
    /// child element is handed to ParsePerInstanceMemorySize until the list's end tag.
    /// </summary>
    private bool ProcessPerInstanceMemorySizes(XmlReader reader, ImplementationEntity implementation, ArResultNode node)
    {
      if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-MEMORY-SIZES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          this.ParsePerInstanceMemorySize(reader, implementation, node);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Each size entry gets its own result node under the implementation's node, created before any
    /// child is read so the reference below can be resolved relative to it.
    /// </summary>
    private void ParsePerInstanceMemorySize(XmlReader reader, ImplementationEntity implementation, ArResultNode node)
    {
      if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-MEMORY-SIZE"))
      {
        ArResultNode sizeResultNode = this.conversionContext.ImplementationHelper.CreatePerInstanceMemorySize(implementation, node);
        PerInstanceMemorySize size = sizeResultNode.Entity as PerInstanceMemorySize;

        if (ArBasicsImport.IsElement(reader, "ALIGNMENT"))
        {
          // The integer alignment is converted to an AlignmentEnum value; for example 4 becomes
          // FourBytes.
          size.Alignment = this.ExtractAlignment(ArBasicsImport.ReadInt(reader));
        }

        // The PER-INSTANCE-MEMORY-REF is read relative to the size's result node and passed to the
        // helper, which ties the size to the referenced memory.
        this.conversionContext.ImplementationHelper.AddPerInstanceMemory2BehaviorRef(
          this.parent.ReadReference(reader, sizeResultNode, "PER-INSTANCE-MEMORY-REF"));

        if (ArBasicsImport.IsElement(reader, "SIZE"))
        {
          size.Size = ArBasicsImport.ReadInt(reader);
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns false when the current element is not OBJECT-FILE-SECTIONS. Otherwise each child
    /// element is read as an object file section until the list's end tag.
    /// </summary>
    private bool ProcessObjectFileSections(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "OBJECT-FILE-SECTIONS"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          this.ProcessObjectFileSection(reader, implementation, resultNode);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    private void ProcessObjectFileSection(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "OBJECT-FILE-SECTION"))
      {
        // The section's identity comes from its identifiable header, which the helper uses to
        // create the section under the implementation's result node.
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);
        ObjectFileSection section = this.conversionContext.ImplementationHelper.CreateObjectFileSection(data, implementation, resultNode);

        if (ArBasicsImport.IsElement(reader, "ALIGNMENT"))
        {
          section.Alignment = this.ExtractAlignment(ArBasicsImport.ReadInt(reader));
        }
        if (ArBasicsImport.IsElement(reader, "EXECUTABLE"))
        {
          // ReadElementContentAsBoolean accepts the XML Schema forms true, false, 1 and 0; any
          // other text throws and fails the whole implementation.
          section.IsExecutable = reader.ReadElementContentAsBoolean();
        }
        if (ArBasicsImport.IsElement(reader, "SECTION-NAME"))
        {
          section.SectionName = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "SIZE"))
        {
          section.Size = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "WRITABLE"))
        {
          section.IsSectionWriteable = reader.ReadElementContentAsBoolean();
        }
        reader.ReadEndElement();

      }
    }

    /// <summary>
    /// Negative values select automatic alignment with a lower bound, and positive powers of two up
    /// to 16 select a fixed byte alignment. For example, -4 gives AutoMinFourBytes and 8 gives
    /// EightBytes, while 0, 3, 32 or any other unlisted value falls back to Auto, the same result
    /// as -1.
    /// </summary>
    private AlignmentEnum ExtractAlignment(int p)
    {
      switch (p)
      {
        case -8:
          return AlignmentEnum.AutoMinEightBytes;
        case -4:
          return AlignmentEnum.AutoMinFourBytes;
        case -2:
          return AlignmentEnum.AutoMinTwoBytes;
        case -1:
          return AlignmentEnum.Auto;
        case 1:
          return AlignmentEnum.OneByte;
        case 2:
          return AlignmentEnum.TwoBytes;
        case 4:
          return AlignmentEnum.FourBytes;
        case 8:
          return AlignmentEnum.EightBytes;
        case 16:
          return AlignmentEnum.SixteenBytes;
        default:
          return AlignmentEnum.Auto;
      }
    }

    /// <summary>
    /// Returns false when the current element is not HEAP-USAGES. Otherwise each child is tried as
    /// a measured, then a rough-estimate, then a worst-case heap usage until the list's end tag.
    /// </summary>
    private bool ProcessHeapUsages(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "HEAP-USAGES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          if (this.ProcessMeasuredHeapUsage(reader, implementation, resultNode))
            continue;

          if (this.ProcessRoughEstimateHeapUsage(reader, implementation, resultNode))
            continue;

          this.ProcessWorstCaseHeapUsage(reader, implementation, resultNode);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Creates a rough-estimate heap usage node through the helper, then reads the shared heap body
    /// followed by a single MEMORY-CONSUMPTION integer.
    /// </summary>
    private bool ProcessRoughEstimateHeapUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "ROUGH-ESTIMATE-HEAP-USAGE"))
      {
        ArResultNode heapUsageResultNode = this.conversionContext.ImplementationHelper.CreateRoughEstimateHeapUsage(implementation, parentNode);
        RoughEstimateHeapUsage heapUsage = heapUsageResultNode.Entity as RoughEstimateHeapUsage;

        this.ParseHeapUsageBody(reader, heapUsage, heapUsageResultNode);

        if (ArBasicsImport.IsElement(reader, "MEMORY-CONSUMPTION"))
        {
          heapUsage.MemoryConsumption = ArBasicsImport.ReadInt(reader);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Same layout as the rough estimate: shared heap body, then one MEMORY-CONSUMPTION value.
    /// </summary>
    private bool ProcessWorstCaseHeapUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "WORST-CASE-HEAP-USAGE"))
      {
        ArResultNode heapUsageResultNode = this.conversionContext.ImplementationHelper.CreateWorstCaseHeapUsage(implementation, parentNode);
        WorstCaseHeapUsage heapUsage = heapUsageResultNode.Entity as WorstCaseHeapUsage;

        this.ParseHeapUsageBody(reader, heapUsage, heapUsageResultNode);

        if (ArBasicsImport.IsElement(reader, "MEMORY-CONSUMPTION"))
        {
          heapUsage.MemoryConsumption = ArBasicsImport.ReadInt(reader);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    private bool ProcessMeasuredHeapUsage(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "MEASURED-HEAP-USAGE"))
      {
        // No header is parsed from the reader here, so the helper receives a newly constructed
        // IdentifiableData instead of data read from the element.
        ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();

        ArResultNode heapUsageResultNode = this.conversionContext.ImplementationHelper.CreateMeasuredHeapUsage(data, implementation, parentNode);
        MeasuredHeapUsage heapUsage = heapUsageResultNode.Entity as MeasuredHeapUsage;

        // Average, maximum and minimum consumption and the test pattern follow the shared body in
        // that order, mirroring the measured stack usage.
        this.ParseHeapUsageBody(reader, heapUsage, heapUsageResultNode);

        if (ArBasicsImport.IsElement(reader, "AVERAGE-MEMORY-CONSUMPTION"))
        {
          heapUsage.AverageMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MAXIMUM-MEMORY-CONSUMPTION"))
        {
          heapUsage.MaximumMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MINIMUM-MEMORY-CONSUMPTION"))
        {
          heapUsage.MinimumMemoryConsumption = ArBasicsImport.ReadInt(reader);
        }
        if (ArBasicsImport.IsElement(reader, "TEST-PATTERN"))
        {
          heapUsage.TestPattern = reader.ReadElementContentAsString();
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Reads ECU reference, hardware configuration and software context in that order, which is the
    /// stack usage body without its RUNNABLE-REF.
    /// </summary>
    private void ParseHeapUsageBody(XmlReader reader, HeapUsage heapUsage, ArResultNode resultNode)
    {
      if (ArBasicsImport.IsElement(reader, "ECU-REF"))
      {
        this.conversionContext.ImplementationHelper.LinkEcuRefForUsage(reader.ReadElementContentAsString(), heapUsage, resultNode.ParentPackageNode);
      }

      this.ParseHardwareConfiguration(reader, heapUsage);

      this.ParseSoftwareContext(reader, heapUsage);
    }

    /// <summary>
    /// Returns false when the current element is not EXECUTION-TIMES. For each child, a generic
    /// EXECUTION-TIME is tried first, then the measured, rough-estimate and simulated kinds, and
    /// finally the worst-case kind.
    /// </summary>
    private bool ProcessExecutionTimes(XmlReader reader, ImplementationEntity implementation, ArResultNode node)
    {
      if (ArBasicsImport.PassElement(reader, "EXECUTION-TIMES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          if (this.ParseExecutionTime(reader, implementation, node))
            continue;

          if (this.ProcessMeasuredExecutionTime(reader, implementation, node))
            continue;

          if (this.ProcessRoughEstimateOfExecutionTime(reader, implementation, node))
            continue;

          if (this.ProcessSimulatedExecutionTime(reader, implementation, node))
            continue;

          this.ProcessWorstCaseExecutionTime(reader, implementation, node);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Uses IsElement rather than PassElement, so the reader stays on the opening tag and
    /// StoreUnsupportedData receives the whole element, which is kept on the implementation
    /// unmapped.
    /// </summary>
    private bool ParseExecutionTime(XmlReader reader, ImplementationEntity implementation, ArResultNode node)
    {
      if (ArBasicsImport.IsElement(reader, "EXECUTION-TIME"))
      {
        ArBasicsImport.StoreUnsupportedData(reader, implementation);
        return true;
      }
      return false;
    }

    private bool ProcessWorstCaseExecutionTime(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "WORST-CASE-EXECUTION-TIME"))
      {
        // Unlike measured heap usages, every execution-time kind parses its identifiable header
        // and hands it to the helper when creating the node.
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        ArResultNode timeResultNode = this.conversionContext.ImplementationHelper.CreateWorstCaseExecutionTime(data, implementation, parentNode);
        WorstCaseExecutionTime time = timeResultNode.Entity as WorstCaseExecutionTime;

        this.ProcessExecutionTimeBody(reader, time, timeResultNode, implementation);

        if (ArBasicsImport.IsElement(reader, "MAXIMAL-EXECUTION-TIME"))
        {
          // Times are parsed as double by ArDataTypeConversionHelper and narrowed to float, so a
          // value such as 0.1 is stored as the nearest float.
          time.MaximumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
        }
        if (ArBasicsImport.IsElement(reader, "MINIMAL-EXECUTION-TIME"))
        {
          time.MinimumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Reads each MEMORY-SECTION-LOCATION child of the list into a location attached to the given
    /// execution time.
    /// </summary>
    private void ProcessMemorySectionLocations(XmlReader reader, ExecutionTime time, ImplementationEntity implementation)
    {
      if (ArBasicsImport.PassElement(reader, "MEMORY-SECTION-LOCATIONS"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          this.ParseMemorySectionLocation(reader, time, implementation);
        }

        reader.ReadEndElement();
      }
    }

    private void ParseMemorySectionLocation(XmlReader reader, ExecutionTime time, ImplementationEntity implementation)
    {
      if (ArBasicsImport.PassElement(reader, "MEMORY-SECTION-LOCATION"))
      {
        // The location is created on the execution time before its references are read, so both
        // references below attach to this location.
        MemorySectionLocation memLoc = this.conversionContext.ImplementationHelper.CreateMemorySectionLocation(time);

        if (ArBasicsImport.IsElement(reader, "PROVIDED-MEMORY-REF"))
        {
          this.StoreProvidedMemoryRef(reader, memLoc);
        }

        if (ArBasicsImport.IsElement(reader, "SOFTWARE-MEMORY-SECTION-REF"))
        {
          // The software memory section reference text is passed to the helper, which links the
          // section to this location.
          this.conversionContext.ImplementationHelper.AddMemSectionToMem(reader.ReadElementContentAsString(), memLoc);
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// For Autosar2 the reference element is loaded on its own, upgraded by ImplementationUpgrader
    /// and stored as XML text. Later versions store the element from the reader unchanged.
    /// </summary>
    private void StoreProvidedMemoryRef(XmlReader reader, MemorySectionLocation mem)
    {
      if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
      {
        // The new document shares the reader's NameTable, so element and attribute names are
        // looked up in the same name table.
        XmlDocument memLocXml = new XmlDocument(reader.NameTable);

        try
        {
          // ReadOuterXml moves the reader past the element before loading, so if loading fails the
          // method returns without storing anything and parsing continues at the next sibling.
          memLocXml.LoadXml(ArBasicsImport.StripNs(reader.ReadOuterXml(), reader));
        }
        catch (Exception)
        {
          return;
        }

        // The loaded root element is passed to the upgrader before its OuterXml is taken for
        // storage.
        ImplementationUpgrader.UpgradeProvidedMemoryRef(memLocXml.DocumentElement);

        // A document without a root element stores nothing.
        if (memLocXml.DocumentElement != null)
        {
          ArBasicsImport.StoreUnsupportedData(memLocXml.DocumentElement.OuterXml, mem);
        }
      }
      else
      {
        ArBasicsImport.StoreUnsupportedData(reader, mem);
      }
    }

    /// <summary>
    /// A simulated time reads the shared execution-time body, then average, maximum and minimum
    /// times and, for Autosar2 only, a test pattern.
    /// </summary>
    private bool ProcessSimulatedExecutionTime(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "SIMULATED-EXECUTION-TIME"))
      {
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        ArResultNode timeResultNode = this.conversionContext.ImplementationHelper.CreateSimulatedExecutionTime(data, implementation, parentNode);
        SimulatedExecutionTime time = timeResultNode.Entity as SimulatedExecutionTime;

        this.ProcessExecutionTimeBody(reader, time, timeResultNode, implementation);
        this.ParseTimesBody(reader, time);

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    //shared body of MEASURED & SIMULATED ExecutionTime
    private void ParseTimesBody(XmlReader reader, SimulatedExecutionTime time)
    {
      if (ArBasicsImport.IsElement(reader, "AVERAGE-EXECUTION-TIME"))
      {
        time.AverageExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if (ArBasicsImport.IsElement(reader, "MAXIMAL-EXECUTION-TIME"))
      {
        time.MaximumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if (ArBasicsImport.IsElement(reader, "MINIMAL-EXECUTION-TIME"))
      {
        time.MinimumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if ((this.conversionContext.RecognizedVersion == AutosarVersion.Autosar2)
     && ArBasicsImport.IsElement(reader, "TEST-PATTERN"))
      {
        time.TestPattern = reader.ReadElementContentAsString();
      }
    }

    /// <summary>
    /// Same sequence as the simulated overload, for measured execution times. TEST-PATTERN is only
    /// read when the recognized version is Autosar2; for other versions it is left for the caller's
    /// closing ReadEndElement.
    /// </summary>
    private void ParseTimesBody(XmlReader reader, MeasuredExecutionTime time)
    {
      if (ArBasicsImport.IsElement(reader, "AVERAGE-EXECUTION-TIME"))
      {
        time.AverageExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if (ArBasicsImport.IsElement(reader, "MAXIMAL-EXECUTION-TIME"))
      {
        time.MaximumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if (ArBasicsImport.IsElement(reader, "MINIMAL-EXECUTION-TIME"))
      {
        time.MinimumExecutionTime = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
      }
      if ((this.conversionContext.RecognizedVersion == AutosarVersion.Autosar2)
       && ArBasicsImport.IsElement(reader, "TEST-PATTERN"))
      {
        time.TestPattern = reader.ReadElementContentAsString();
      }
    }

    /// <summary>
    /// A rough estimate has no numeric times; after the shared body only a DESCRIPTION text is
    /// mapped to EstimationDescription.
    /// </summary>
    private bool ProcessRoughEstimateOfExecutionTime(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "ROUGH-ESTIMATE-OF-EXECUTION-TIME"))
      {
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        ArResultNode timeResultNode = this.conversionContext.ImplementationHelper.CreateRoughEstimateOfExecutionTime(data, implementation, parentNode);
        RoughEstimateOfExecutionTime time = timeResultNode.Entity as RoughEstimateOfExecutionTime;

        this.ProcessExecutionTimeBody(reader, time, timeResultNode, implementation);

        if (ArBasicsImport.IsElement(reader, "DESCRIPTION"))
        {
          time.EstimationDescription = reader.ReadElementContentAsString();
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Creates the measured time from its parsed header, then reads the shared body and the
    /// measured values through the MeasuredExecutionTime overload of ParseTimesBody.
    /// </summary>
    private bool ProcessMeasuredExecutionTime(XmlReader reader, ImplementationEntity implementation, ArResultNode parentNode)
    {
      if (ArBasicsImport.PassElement(reader, "MEASURED-EXECUTION-TIME"))
      {
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        ArResultNode timeResultNode = this.conversionContext.ImplementationHelper.CreateMeasuredExecutionTime(data, implementation, parentNode);
        MeasuredExecutionTime time = timeResultNode.Entity as MeasuredExecutionTime;

        this.ProcessExecutionTimeBody(reader, time, timeResultNode, implementation);
        this.ParseTimesBody(reader, time);

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// The ECU wrapper differs by version: Autosar2 allows repeated ECU elements, each with an
    /// ECU-TREF, while Autosar2_1 allows one ECU with an E-CU-TREF followed by an
    /// EXCLUSIVE-AREA-SECTION-REF kept as unsupported data. Other versions read no ECU part. The
    /// rest of the sequence is common: external libraries, hardware configuration, memory section
    /// locations, runnable reference and software context.
    /// </summary>
    private void ProcessExecutionTimeBody(XmlReader reader, ExecutionTime time, ArResultNode resultNode, ImplementationEntity implementation)
    {
      switch (this.conversionContext.RecognizedVersion)
      {
        case AutosarVersion.Autosar2:
          // Loops because Autosar2 can list several ECU elements; each ECU-TREF found is linked to
          // the time through the helper.
          while (ArBasicsImport.PassElement(reader, "ECU"))
          {
            if (ArBasicsImport.IsElement(reader, "ECU-TREF"))
            {
              this.conversionContext.ImplementationHelper.LinkEcuRefForUsage(reader.ReadElementContentAsString(), time, resultNode.ParentPackageNode);
            }
            reader.ReadEndElement();
          }
          break;

        case AutosarVersion.Autosar2_1:
          if (ArBasicsImport.PassElement(reader, "ECU"))
          {
            if (ArBasicsImport.IsElement(reader, "E-CU-TREF"))
            {
              this.conversionContext.ImplementationHelper.LinkEcuRefForUsage(reader.ReadElementContentAsString(), time, resultNode.ParentPackageNode);
            }

            reader.ReadEndElement();
          }

          if (ArBasicsImport.IsElement(reader, "EXCLUSIVE-AREA-SECTION-REF"))
          {
            // The exclusive area reference has no model equivalent here and is kept as raw
            // unsupported data on the time.
            ArBasicsImport.StoreUnsupportedData(reader, time);
          }
          break;
      }

      this.ProcessExternalLibraries(reader, time, resultNode);

      this.ParseHardwareConfiguration(reader, time);

      this.ProcessMemorySectionLocations(reader, time, implementation);

      // The runnable reference is read relative to the time's result node and handed to the helper
      // as a time-to-runnable link.
      this.conversionContext.ImplementationHelper.AddRunnableToTimeRef(this.parent.ReadReference(reader, resultNode, "RUNNABLE-REF"));

      this.ParseSoftwareContext(reader, time);
    }

    /// <summary>
    /// Creates a software context on the consumption entity when the element is present and fills
    /// its INPUT and STATE texts in that order.
    /// </summary>
    private void ParseSoftwareContext(XmlReader reader, HardwareBasedResourceConsumption time)
    {
      if (ArBasicsImport.PassElement(reader, "SOFTWARE-CONTEXT"))
      {
        SoftwareContext context = this.conversionContext.ImplementationHelper.CreateSoftwareContext(time);

        if (ArBasicsImport.IsElement(reader, "INPUT"))
        {
          context.InputValues = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "STATE"))
        {
          context.State = reader.ReadElementContentAsString();
        }

        reader.ReadEndElement();
      }
    }

    //shared by ExecutionTime & StackUsage & HeapUsage
    private void ParseHardwareConfiguration(XmlReader reader, HardwareBasedResourceConsumption time)
    {
      // Creates a hardware configuration on the consumption entity and fills additional
      // information, processor mode and processor speed, each optional and read in that order.
      if (ArBasicsImport.PassElement(reader, "HARDWARE-CONFIGURATION"))
      {
        HardwareConfiguration configuration = this.conversionContext.ImplementationHelper.CreateHardwareConfiguration(time);

        if (ArBasicsImport.IsElement(reader, "ADDITIONAL-INFORMATION"))
        {
          configuration.AdditionalInformation = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "PROCESSOR-MODE"))
        {
          configuration.ProcessorMode = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "PROCESSOR-SPEED"))
        {
          configuration.ProcessorSpeed = reader.ReadElementContentAsString();
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Autosar2 embeds full DEPENDENCY-ON-LIBRARY elements in EXTERNAL-LIBRARIES, while Autosar2_1
    /// lists EXTERNAL-LIBRARY-REF elements that the helper resolves to a library. Other versions
    /// read nothing here.
    /// </summary>
    private void ProcessExternalLibraries(XmlReader reader, ExecutionTime time, ArResultNode resultNode)
    {
      switch (this.conversionContext.RecognizedVersion)
      {
        case AutosarVersion.Autosar2:
          if (ArBasicsImport.PassElement(reader, "EXTERNAL-LIBRARIES"))
          {
            while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
            {
              // Uses the ExecutionTime overload, which creates the dependency on the time and
              // reads no identifiable header.
              this.ProcessDependencyOnLibrary(reader, time, resultNode);
            }

            reader.ReadEndElement();
          }
          break;

        case AutosarVersion.Autosar2_1:
          {
            if (ArBasicsImport.PassElement(reader, "EXTERNAL-LIBRARY-REFS"))
            {
              while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
              {
                this.ProcessTimeLibraryDependency(reader, time, resultNode);
              }

              reader.ReadEndElement();
            }
          } break;
      }
    }

    /// <summary>
    /// Reads one EXTERNAL-LIBRARY-REF text and passes it to HandleTimeToLibrary together with the
    /// time and its result node.
    /// </summary>
    private void ProcessTimeLibraryDependency(XmlReader reader, ExecutionTime time, ArResultNode resultNode)
    {
      if (ArBasicsImport.IsElement(reader, "EXTERNAL-LIBRARY-REF"))
      {
        this.conversionContext.ImplementationHelper.HandleTimeToLibrary(reader.ReadElementContentAsString(), time, resultNode);
      }
    }

    /// <summary>
    /// Reads IMPLEMENTATION-DEPENDENCIES, trying each child first as a file dependency and
    /// otherwise as a library dependency, until the list's end tag.
    /// </summary>
    internal void ProcessImplementationDependencies(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "IMPLEMENTATION-DEPENDENCIES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          if (this.ProcessDependencyOnFile(reader, implementation, resultNode))
            continue;

          this.ProcessDependencyOnLibrary(reader, implementation, resultNode);
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns false when the current element is not DEPENDENCY-ON-FILE. Otherwise it creates the
    /// dependency before reading any child, and in Autosar2_1 stores the parsed identifiable header
    /// as unsupported named data.
    /// </summary>
    internal bool ProcessDependencyOnFile(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "DEPENDENCY-ON-FILE"))
      {
        FileDependency dependency = this.conversionContext.ImplementationHelper.CreateFileDependency(implementation, resultNode);

        if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
        {
          ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);
          ArBasicsImport.StoreUnsupportedNamed(dependency, data);
        }

        // USAGE may repeat; each occurrence adds a separate usage to the dependency.
        while (ArBasicsImport.IsElement(reader, "USAGE"))
        {
          this.conversionContext.ImplementationHelper.CreateUsage(reader.ReadElementContentAsString(), dependency);
        }

        if (ArBasicsImport.IsElement(reader, "XFILE"))
        {
          // The single XFILE becomes the dependency's file reference; without it FileURI is not
          // set.
          dependency.FileURI = this.ParseXFile(reader);
        }

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Mirrors the file dependency: the dependency is created first, the Autosar2_1 header is
    /// stored as unsupported named data, and the shared library body is read before the end tag.
    /// </summary>
    internal bool ProcessDependencyOnLibrary(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "DEPENDENCY-ON-LIBRARY"))
      {
        LibraryDependency dependency = this.conversionContext.ImplementationHelper.CreateLibraryDependency(implementation, resultNode);
        if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
        {
          ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);
          ArBasicsImport.StoreUnsupportedNamed(dependency, data);
        }

        this.ParseDependenceOnLibaryBody(reader, dependency);

        reader.ReadEndElement();
        return true;
      }

      return false;
    }

    /// <summary>
    /// Reads repeated USAGE elements, then in Autosar2_1 an XFILE, then MAX-VERSION and MIN-VERSION
    /// in that order.
    /// </summary>
    private void ParseDependenceOnLibaryBody(XmlReader reader, LibraryDependency libraryDependency)
    {
      while (ArBasicsImport.IsElement(reader, "USAGE"))
      {
        this.conversionContext.ImplementationHelper.CreateUsage(reader.ReadElementContentAsString(), libraryDependency);
      }

      if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
      {
        // ParseXFile returns null when no XFILE is present, so in Autosar2_1 FileURI is always
        // assigned, possibly null.
        libraryDependency.FileURI = this.ParseXFile(reader);
      }

      if (ArBasicsImport.IsElement(reader, "MAX-VERSION"))
      {
        // Version strings must have at least major and minor parts; for example "1.0" parses,
        // while "1" throws and fails the implementation.
        libraryDependency.MaxVersion = new Version(reader.ReadElementContentAsString());
      }

      if (ArBasicsImport.IsElement(reader, "MIN-VERSION"))
      {
        libraryDependency.MinVersion = new Version(reader.ReadElementContentAsString());
      }
    }

    /// <summary>
    /// Creates the library dependency on the execution time rather than on the implementation, and
    /// reads no identifiable header. It is only reached from the Autosar2 branch of
    /// ProcessExternalLibraries, so the Autosar2_1 XFILE step of the shared body is not taken
    /// there.
    /// </summary>
    internal void ProcessDependencyOnLibrary(XmlReader reader, ExecutionTime time, ArResultNode resultNode)
    {
      if (ArBasicsImport.PassElement(reader, "DEPENDENCY-ON-LIBRARY"))
      {
        LibraryDependency dependency = this.conversionContext.ImplementationHelper.CreateLibraryDependency(time, resultNode);

        this.ParseDependenceOnLibaryBody(reader, dependency);

        reader.ReadEndElement();
      }
    }

    internal void ProcessCodeDescriptors(XmlReader reader, ImplementationEntity implementation, ArResultNode resultNode)
    {
      // Version 2 wraps several CODE elements inside CODE-DESCRIPTORS, while later versions give a
      // single CODE-DESCRIPTOR. A version 2 child other than CODE is skipped.
      if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
      {
        if (ArBasicsImport.PassElement(reader, "CODE-DESCRIPTORS"))
        {
          while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
          {
            if (ArBasicsImport.PassElement(reader, "CODE"))
            {
              // Each CODE element's identifiable header names the new descriptor, which the helper
              // attaches to the implementation's result node.
              CodeDescriptor desc =
                  this.conversionContext.ImplementationHelper.CreateCodeDescriptor(this.parent.ParseIdentifiable(reader), implementation, resultNode);

              if (ArBasicsImport.IsElement(reader, "TYPE"))
              {
                // TYPE text is mapped case-insensitively; for example "obj" gives ObjectCode.
                desc.CodeType = this.ExtractCodeType(reader.ReadElementContentAsString());
              }

              this.ProcessXFiles(reader, desc);

              reader.ReadEndElement();
            }
            else
            {
              // Skipping keeps the loop advancing past children that are not CODE.
              reader.Skip();
            }
          }

          reader.ReadEndElement();
          return;
        }
      }
      else if (ArBasicsImport.PassElement(reader, "CODE-DESCRIPTOR"))
      {
        // Outside Autosar2 there is one CODE-DESCRIPTOR with the same header, TYPE and XFILES
        // layout as a version 2 CODE entry.
        CodeDescriptor desc =
                  this.conversionContext.ImplementationHelper.CreateCodeDescriptor(this.parent.ParseIdentifiable(reader), implementation, resultNode);

        if (ArBasicsImport.IsElement(reader, "TYPE"))
        {
          desc.CodeType = this.ExtractCodeType(reader.ReadElementContentAsString());
        }

        this.ProcessXFiles(reader, desc);

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Reads each XFILES child through ParseXFile and adds every file returned to the descriptor's
    /// CodeFileURIs, keeping document order.
    /// </summary>
    private void ProcessXFiles(XmlReader reader, CodeDescriptor component)
    {
      if (ArBasicsImport.PassElement(reader, "XFILES"))
      {
        while ((!reader.EOF) && (XmlNodeType.Element == reader.NodeType))
        {
          XSoftwareSystemFile file = this.ParseXFile(reader);
          if (null != file)
          {
            component.CodeFileURIs.Add(file);
          }
        }

        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns null, consuming nothing, when the reader is not on XFILE. Otherwise it creates the
    /// file from its identifiable header, reads the optional URL, NOTATION, TOOL and TOOL-VERSION
    /// children in that order, and returns the file after its end tag.
    /// </summary>
    private XSoftwareSystemFile ParseXFile(XmlReader reader)
    {
      if (ArBasicsImport.PassElement(reader, "XFILE"))
      {
        ArBasicsImport.IdentifiableData data = this.parent.ParseIdentifiable(reader);

        XSoftwareSystemFile file = this.conversionContext.ImplementationHelper.CreateXFile(data);

        if (ArBasicsImport.IsElement(reader, "LONG-NAME-1"))
        {
          // LONG-NAME-1 is skipped whole and not mapped.
          reader.Skip();
        }

        if (ArBasicsImport.IsElement(reader, "URL"))
        {
          // ReadInnerXml returns the raw inner markup, so an escaped character such as &amp;
          // reaches the Uri unresolved; RelativeOrAbsolute lets package-relative paths through,
          // while an empty or malformed value throws and the whole implementation is reported as
          // failed.
          file.URIdentifier = new Uri(reader.ReadInnerXml(), UriKind.RelativeOrAbsolute);
        }

        if (ArBasicsImport.IsElement(reader, "NOTATION"))
        {
          // Notation is stored as plain text without validation.
          file.Notation = reader.ReadElementContentAsString();
        }

        if (ArBasicsImport.IsElement(reader, "TOOL"))
        {
          // The tool description is created lazily, so either TOOL or TOOL-VERSION alone is enough
          // to create it.
          if (file.Tool == null)
          {
            file.Tool = new SoftwareSystemToolDescription();
          }

          file.Tool.Name = reader.ReadElementContentAsString();
        }
        if (ArBasicsImport.IsElement(reader, "TOOL-VERSION"))
        {
          if (file.Tool == null)
          {
            file.Tool = new SoftwareSystemToolDescription();
          }

          // When the text is not a valid version, the exception is swallowed.
          // ReadElementContentAsString has already consumed the element, so reading continues
          // normally and ToolVersion keeps its previous value.
          try
          {
            file.Tool.ToolVersion = new Version(reader.ReadElementContentAsString());
          }
          catch (Exception)
          {
          }
        }

        reader.ReadEndElement();

        return file;
      }

      return null;
    }

    /// <summary>
    /// Upper-cases the text before matching, so "obj" gives ObjectCode and "src" gives SourceCode.
    /// Any other value, including an empty string, falls back to SourceCode.
    /// </summary>
    private CodeTypeEnum ExtractCodeType(string codeType)
    {
      switch (codeType.ToUpperInvariant())
      {
        case ("OBJ"):
          return CodeTypeEnum.ObjectCode;

        case ("SRC"):
          return CodeTypeEnum.SourceCode;
      }

      return CodeTypeEnum.SourceCode;
    }
  }
}
