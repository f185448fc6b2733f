/*
 * Writes one implementation entity and its nested data as XML elements under a package node that
 * the shared BasicsExport parent supplies. ExportImplementation is the entry point. It creates the
 * IMPLEMENTATION element, then calls the private helpers in a fixed sequence: code descriptors,
 * compiler, dependencies, resource consumption, and within that execution times, heap, stack and
 * file data. Every helper appends children through Common.CreateXmlElement, so the order of the
 * calls is the order of the elements in the output. Apart from the parent reference the class
 * keeps no state, and the XFILE helpers are static.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// A class to export the implementation information
    /// </summary>
    public class ImplementationExport
    {
        #region Fields

        /// <summary>
        /// Shared BasicsExport helper that every instance method uses for duplicate checks, package
        /// lookup, references and named-entity data; the static XFILE helpers do not use it.
        /// </summary>
        private BasicsExport parent;

        #endregion
        
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ImplementationExport class
        /// </summary>
        /// <param name="parent">The parent basic export class for common functions</param>
        internal ImplementationExport(BasicsExport parent)
        {
            // Stored as given; every later instance method calls through it.
            this.parent = parent;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Exports the common information of an implementation entity
        /// </summary>
        /// <param name="entity">An implementation entitiy</param>
        internal void ExportImplementation(ImplementationEntity entity)
        {
            // If the parent's CheckAlreadyExported returns true, the method returns before any
            // element is created, so nothing is added for that entity.
            if (parent.CheckAlreadyExported(entity))
            {
                return;
            }

            // The package node comes from the parent, and the new IMPLEMENTATION element is
            // created beneath it through the static BasicsExport.CreateAndOrderXmlElement, named
            // after the entity.
            XmlElement parentNode = parent.CreateOrGetPackageStructure(entity);
            XmlElement node = BasicsExport.CreateAndOrderXmlElement(
                parentNode,
                "IMPLEMENTATION",
                entity.Name);
            
            // export short name, long name, admin datas and so on
            parent.ExportNamedEntity(entity, node);
            
            // export ref to behavior
            parent.ExportReference(node, entity.Owner as NamedEntity, "BEHAVIOR-REF");
            
            // export the code descriptors
            ExportCodeDescriptors(entity.CodeDescriptors, node);
            
            // export code generator
            Common.CreateXmlElement(node, "CODE-GENERATOR", entity.CodeGenerator);
            // COMPILERS follows CODE-GENERATOR because each helper appends to the end of the node;
            // moving this call changes the element order in the output.
            ExportCompiler(node, entity.Compiler);

            // Dependencies are written before the PROCESSOR-REFS move below, so a moved
            // PROCESSOR-REFS element ends up after IMPLEMENTATION-DEPENDENCIES.
            ExportImplemenatationDependencies(entity, node);

            // need to move the target proccesor to here because of the bad schema.
            XmlNode targetProccesorNode = node.SelectSingleNode("PROCESSOR-REFS");
            // SelectSingleNode with a bare name matches only a direct child, so only a
            // PROCESSOR-REFS element already placed under this node by an earlier step is
            // affected. Removing it and appending it again moves it to the current end, just ahead
            // of PROGRAMMING-LANGUAGE.
            if (targetProccesorNode != null)
            {
                node.RemoveChild(targetProccesorNode);
                node.AppendChild(targetProccesorNode);
            }
            
            // export the programming language
            Common.CreateXmlElement(node, "PROGRAMMING-LANGUAGE", entity.ProgrammingLanguage.ToString());

            // REQUIRED-RTE-VENDOR is written only for a non-null, non-empty vendor; an empty
            // string produces no element at all.
            if (!string.IsNullOrEmpty(entity.RequiredRteVendor))
            {
                Common.CreateXmlElement(node, "REQUIRED-RTE-VENDOR", entity.RequiredRteVendor);
            }

            // Called last, so RESOURCE-CONSUMPTION is always the final child, and it is written
            // even when every consumption list is empty.
            ExportResourceConsumption(entity, node);
        }

        /// <summary>
        /// Writes nothing for a null compiler; otherwise it writes one COMPILERS wrapper holding a
        /// single COMPILER with named-entity data, NAME, VENDOR and an optional VERSION.
        /// </summary>
        private void ExportCompiler(XmlElement parentNode, CompilerDescription entity)
        {
            if (entity == null)
            {
                return;
            }

            XmlElement compilersNode = Common.CreateXmlElement(parentNode, "COMPILERS", string.Empty);
            XmlElement compilerNode = Common.CreateXmlElement(compilersNode, "COMPILER", string.Empty);

            // export xml:base attribute
            parent.ExportNamedEntity(entity, compilerNode);

            // export the name
            Common.CreateXmlElement(compilerNode, "NAME", entity.Name);

            // export the vendor
            Common.CreateXmlElement(compilerNode, "VENDOR", entity.Vendor);

            // export the version
            if (entity.CheckGetVersion() && entity.Version != null)
            {
                // Reached only when CheckGetVersion returns true and Version is non-null;
                // CheckGetVersion is evaluated first, and the && skips the null test when it
                // fails.
                Common.CreateXmlElement(compilerNode, "VERSION", entity.Version.ToString());
            }
        }

        /// <summary>
        /// Always writes the RESOURCE-CONSUMPTION wrapper and a SHORT-NAME equal to the
        /// implementation name. Each category wrapper follows only when its list has entries, in
        /// this order: execution times, heap, object file sections, per-instance sizes, stack.
        /// </summary>
        private void ExportResourceConsumption(ImplementationEntity implementation, XmlElement node)
        {
            XmlElement resourceConsumptionNode = Common.CreateXmlElement(node, "RESOURCE-CONSUMPTION", string.Empty);
            Common.CreateXmlElement(resourceConsumptionNode, "SHORT-NAME", implementation.Name);

            // execution times
            if (implementation.ExecutionTimeResourceConsumptions.Count > 0)
            {
                XmlElement executionTimesNode = Common.CreateXmlElement(resourceConsumptionNode, "EXECUTION-TIMES", string.Empty);
                ExportExecutionTimes(executionTimesNode, implementation.ExecutionTimeResourceConsumptions);
            }
            
            // heap usageds
            if (implementation.HeapUsageResourceConsumptions.Count > 0)
            {
                XmlElement heapUsageNode = Common.CreateXmlElement(resourceConsumptionNode, "HEAP-USAGES", string.Empty);
                ExportHeapUsages(heapUsageNode, implementation.HeapUsageResourceConsumptions);
            }
            
            // object file sections
            if (implementation.ObjectFileSectionResourceConsumptions.Count > 0)
            {
                XmlElement objectFileSectionNode = Common.CreateXmlElement(resourceConsumptionNode, "OBJECT-FILE-SECTIONS", string.Empty);
                ExportObjectFileSection(objectFileSectionNode, implementation.ObjectFileSectionResourceConsumptions);
            }

            // per instance memory sizes
            if (implementation.PerInstanceMemorySizeResourceConsumptions.Count > 0)
            {
                XmlElement perInstanceMemorySizeNode = Common.CreateXmlElement(resourceConsumptionNode, "PER-INSTANCE-MEMORY-SIZES", string.Empty);
                ExportPerInstanceMemorySize(perInstanceMemorySizeNode, implementation.PerInstanceMemorySizeResourceConsumptions);
            }

            // stack usages
            if (implementation.StackUsageResourceConsumptions.Count > 0)
            {
                XmlElement stackUsageNode = Common.CreateXmlElement(resourceConsumptionNode, "STACK-USAGES", string.Empty);
                ExportStackUsages(stackUsageNode, implementation.StackUsageResourceConsumptions);
            }
        }

        /// <summary>
        /// Writes one PER-INSTANCE-MEMORY-SIZE per entry with ALIGNMENT, an optional
        /// PER-INSTANCE-MEMORY-REF and SIZE, in that order.
        /// </summary>
        private void ExportPerInstanceMemorySize(XmlElement node, IEntityList<PerInstanceMemorySize> consumptions)
        {
            XmlElement perInstanceNode;
            foreach (PerInstanceMemorySize pims in consumptions)
            {
                perInstanceNode = Common.CreateXmlElement(node, "PER-INSTANCE-MEMORY-SIZE", string.Empty);
                // Alignment is written as its numeric value through the int cast, so the output
                // holds a number rather than a member name.
                Common.CreateXmlElement(perInstanceNode, "ALIGNMENT", ((int)pims.Alignment).ToString());

                // The reference is written only when CheckGetPerInstanceMemory returns true and
                // the target is alive; otherwise the element has just ALIGNMENT and SIZE.
                if (pims.CheckGetPerInstanceMemory() && pims.PerInstanceMemory.IsAlive)
                {
                    parent.ExportReference(perInstanceNode, pims.PerInstanceMemory, "PER-INSTANCE-MEMORY-REF");
                }

                Common.CreateXmlElement(perInstanceNode, "SIZE", pims.Size.ToString());
            }
        }

        /// <summary>
        /// Picks the element name from the runtime type, testing worst case, then rough estimate,
        /// then measured; the first match wins. An entry matching none of the three is skipped and
        /// produces no element.
        /// </summary>
        private void ExportStackUsages(XmlElement node, IEntityList<StackUsage> stackConsumptions)
        {
            XmlElement weightsNode = null;
            XmlElement roughNode = null;
            XmlElement measuredNode = null;

            foreach (StackUsage stackUsage in stackConsumptions)
            {
                if (stackUsage is WorstCaseStackUsage)
                {
                    weightsNode = Common.CreateXmlElement(node, "WORST-CASE-STACK-USAGE", string.Empty);
                    // The common data goes in before the type-specific figures, so
                    // MEMORY-CONSUMPTION always comes after the context elements.
                    ExportStackUsage(stackUsage, weightsNode);
                    Common.CreateXmlElement(weightsNode, "MEMORY-CONSUMPTION", (stackUsage as WorstCaseStackUsage).MemoryConsumption.ToString());
                }
                else if (stackUsage is RoughEstimateStackUsage)
                {
                    roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-STACK-USAGE", string.Empty);
                    ExportStackUsage(stackUsage, roughNode);
                    Common.CreateXmlElement(roughNode, "MEMORY-CONSUMPTION", (stackUsage as RoughEstimateStackUsage).MemoryConsumption.ToString());
                }
                else if (stackUsage is MeasuredStackUsage)
                {
                    measuredNode = Common.CreateXmlElement(node, "MEASURED-STACK-USAGE", string.Empty);
                    ExportStackUsage(stackUsage, measuredNode);

                    // A measured entry writes average, maximum and minimum consumption plus
                    // TEST-PATTERN in place of the single MEMORY-CONSUMPTION the other two kinds
                    // use.
                    MeasuredStackUsage tmp = stackUsage as MeasuredStackUsage;
                    Common.CreateXmlElement(measuredNode, "AVERAGE-MEMORY-CONSUMPTION", tmp.AverageMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "MAXIMUM-MEMORY-CONSUMPTION", tmp.MaximumMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "MINIMUM-MEMORY-CONSUMPTION", tmp.MinimumMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "TEST-PATTERN", tmp.TestPattern);
                }
            }
        }

        /// <summary>
        /// Writes the shared stack-usage children in a fixed order: the ECU-REF key handed to
        /// BasicsExport.ExportUnsupportedData with the custom string attributes, the hardware
        /// configuration, the runnable reference and the software context.
        /// </summary>
        private void ExportStackUsage(StackUsage usage, XmlElement node)
        {
            // export ecu ref
            BasicsExport.ExportUnsupportedData(usage.CustomStringAttributes, node, "ECU-REF");
            
            // export hardwareconfig
            ExportHardwareConfiguration(usage.HardwareConfiguration, node);
            
            // export RunnableRef
            if (usage.Runnable != null && usage.Runnable.IsAlive)
            {
                // The runnable reference is written only for a non-null, alive runnable; a missing
                // or dead runnable leaves the element out.
                parent.ExportReference(node, usage.Runnable, "RUNNABLE-REF");
            }

            // export software context
            ExportSoftwareContext(usage.SoftwareContext, node);
        }

        /// <summary>
        /// A null context writes nothing; otherwise it writes SOFTWARE-CONTEXT with INPUT and STATE
        /// taken directly from the entity.
        /// </summary>
        private void ExportSoftwareContext(SoftwareContext entity, XmlElement node)
        {
            if (entity == null)
            {
                return;
            }

            XmlElement swNode = Common.CreateXmlElement(node, "SOFTWARE-CONTEXT", string.Empty);
            Common.CreateXmlElement(swNode, "INPUT", entity.InputValues);
            Common.CreateXmlElement(swNode, "STATE", entity.State);
        }

        /// <summary>
        /// A null configuration writes nothing; otherwise it writes HARDWARE-CONFIGURATION with
        /// additional information, processor mode and processor speed, in that order.
        /// </summary>
        private void ExportHardwareConfiguration(HardwareConfiguration entity, XmlElement node)
        {
            if (entity == null)
            {
                return;
            }

            XmlElement hwNode = Common.CreateXmlElement(node, "HARDWARE-CONFIGURATION", string.Empty);
            Common.CreateXmlElement(hwNode, "ADDITIONAL-INFORMATION", entity.AdditionalInformation);
            Common.CreateXmlElement(hwNode, "PROCESSOR-MODE", entity.ProcessorMode);
            Common.CreateXmlElement(hwNode, "PROCESSOR-SPEED", entity.ProcessorSpeed);
        }

        /// <summary>
        /// Writes one OBJECT-FILE-SECTION per entry. Named-entity data comes first, then ALIGNMENT,
        /// EXECUTABLE, SECTION-NAME, SIZE and WRITABLE.
        /// </summary>
        private void ExportObjectFileSection(XmlElement node, IEntityList<ObjectFileSection> sections)
        {
            XmlElement sectionNode;
            foreach (ObjectFileSection sec in sections)
            {
                sectionNode = Common.CreateXmlElement(node, "OBJECT-FILE-SECTION", string.Empty);
                parent.ExportNamedEntity(sec, sectionNode);
                Common.CreateXmlElement(sectionNode, "ALIGNMENT", ((int)sec.Alignment).ToString());
                // The booleans are spelled out as lowercase "true" and "false" because
                // bool.ToString would give "True" and "False".
                Common.CreateXmlElement(sectionNode, "EXECUTABLE", sec.IsExecutable ? "true" : "false");
                Common.CreateXmlElement(sectionNode, "SECTION-NAME", sec.SectionName);
                Common.CreateXmlElement(sectionNode, "SIZE", sec.Size.ToString());
                Common.CreateXmlElement(sectionNode, "WRITABLE", sec.IsSectionWriteable ? "true" : "false");
            }
        }

        /// <summary>
        /// Works like ExportStackUsages: it tests worst case, then rough estimate, then measured,
        /// and skips any other heap-usage type.
        /// </summary>
        private void ExportHeapUsages(XmlElement node, IEntityList<HeapUsage> usages)
        {
            XmlElement weightsNode = null;
            XmlElement roughNode = null;
            XmlElement measuredNode = null;

            foreach (HeapUsage heap in usages)
            {
                if (heap is WorstCaseHeapUsage)
                {
                    weightsNode = Common.CreateXmlElement(node, "WORST-CASE-HEAP-USAGE", string.Empty);
                    ExportHeapUsage(heap, weightsNode);
                    Common.CreateXmlElement(weightsNode, "MEMORY-CONSUMPTION", (heap as WorstCaseHeapUsage).MemoryConsumption.ToString());
                }
                else if (heap is RoughEstimateHeapUsage)
                {
                    roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-HEAP-USAGE", string.Empty);
                    ExportHeapUsage(heap, roughNode);
                    Common.CreateXmlElement(roughNode, "MEMORY-CONSUMPTION", (heap as RoughEstimateHeapUsage).MemoryConsumption.ToString());
                }
                else if (heap is MeasuredHeapUsage)
                {
                    measuredNode = Common.CreateXmlElement(node, "MEASURED-HEAP-USAGE", string.Empty);
                    ExportHeapUsage(heap, measuredNode);

                    MeasuredHeapUsage tmp = heap as MeasuredHeapUsage;
                    Common.CreateXmlElement(measuredNode, "AVERAGE-MEMORY-CONSUMPTION", tmp.AverageMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "MAXIMUM-MEMORY-CONSUMPTION", tmp.MaximumMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "MINIMUM-MEMORY-CONSUMPTION", tmp.MinimumMemoryConsumption.ToString());
                    Common.CreateXmlElement(measuredNode, "TEST-PATTERN", tmp.TestPattern);
                }
            }
        }

        /// <summary>
        /// Same sequence as ExportStackUsage, but with no runnable reference, because heap usages
        /// carry none here.
        /// </summary>
        private void ExportHeapUsage(HeapUsage usage, XmlElement node)
        {
            // export ecu ref
            BasicsExport.ExportUnsupportedData(usage.CustomStringAttributes, node, "ECU-REF");
            
            // export hardwareconfig
            ExportHardwareConfiguration(usage.HardwareConfiguration, node);
            
            // export software context
            ExportSoftwareContext(usage.SoftwareContext, node);
        }

        /// <summary>
        /// Dispatches on the runtime type in the order worst case, rough estimate, simulated,
        /// measured. Unlike the stack and heap exports, any other type, including the base type,
        /// still gets a plain EXECUTION-TIME element holding only the common data.
        /// </summary>
        private void ExportExecutionTimes(XmlElement node, IEntityList<ExecutionTime> times)
        {
            XmlElement weightsNode = null;
            XmlElement roughNode = null;
            XmlElement simulatedNode = null;
            XmlElement measuredNode = null;
            XmlElement tmp = null;

            foreach (ExecutionTime time in times)
            {
                if (time is WorstCaseExecutionTime)
                {
                    weightsNode = Common.CreateXmlElement(node, "WORST-CASE-EXECUTION-TIME", string.Empty);
                    ExportExecutionTime(time, weightsNode);
                    // Times are formatted with NumberFormatInfo.InvariantInfo, so the decimal
                    // separator is always a point; a value of 1.5 is written as "1.5" even under a
                    // culture that would print "1,5".
                    Common.CreateXmlElement(weightsNode, "MAXIMAL-EXECUTION-TIME", (time as WorstCaseExecutionTime).MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(weightsNode, "MINIMAL-EXECUTION-TIME", (time as WorstCaseExecutionTime).MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                }
                else if (time is RoughEstimateOfExecutionTime)
                {
                    roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-OF-EXECUTION-TIME", string.Empty);
                    ExportExecutionTime(time, roughNode);
                    // A rough estimate carries no numbers, only its textual estimation
                    // description, written as DESCRIPTION.
                    Common.CreateXmlElement(roughNode, "DESCRIPTION", (time as RoughEstimateOfExecutionTime).EstimationDescription);
                }
                else if (time is SimulatedExecutionTime)
                {
                    simulatedNode = Common.CreateXmlElement(node, "SIMULATED-EXECUTION-TIME", string.Empty);
                    ExportExecutionTime(time, simulatedNode);

                    // Simulated and measured entries write the same three figures in the same
                    // order (average, maximum, minimum); only the wrapper element name differs.
                    SimulatedExecutionTime tmp2 = time as SimulatedExecutionTime;
                    Common.CreateXmlElement(simulatedNode, "AVERAGE-EXECUTION-TIME", tmp2.AverageExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(simulatedNode, "MAXIMAL-EXECUTION-TIME", tmp2.MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(simulatedNode, "MINIMAL-EXECUTION-TIME", tmp2.MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                }
                else if (time is MeasuredExecutionTime)
                {
                    measuredNode = Common.CreateXmlElement(node, "MEASURED-EXECUTION-TIME", string.Empty);
                    ExportExecutionTime(time, measuredNode);

                    MeasuredExecutionTime tmp2 = time as MeasuredExecutionTime;
                    Common.CreateXmlElement(measuredNode, "AVERAGE-EXECUTION-TIME", tmp2.AverageExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(measuredNode, "MAXIMAL-EXECUTION-TIME", tmp2.MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(measuredNode, "MINIMAL-EXECUTION-TIME", tmp2.MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                }
                else // every else. With abstract the base element, we have no additional information.
                {
                    tmp = Common.CreateXmlElement(node, "EXECUTION-TIME", string.Empty);
                    ExportExecutionTime(time, tmp);
                }
            }
        }

        /// <summary>
        /// Writes the children shared by every execution-time kind: named-entity data, ECU,
        /// external library refs, hardware configuration, memory section locations, runnable
        /// reference and software context. The type-specific figures from the caller follow after
        /// these.
        /// </summary>
        private void ExportExecutionTime(ExecutionTime time, XmlElement node)
        {
            parent.ExportNamedEntity(time, node);

            // export ecu ref
            string ecuRef = parent.CreateReference(time.Ecu, true);
            // The parent builds the reference text for the ECU, and the element is written only
            // when that text is non-empty. The text goes into a nested E-CU-TREF child under ECU,
            // carrying a DEST attribute of "ECU".
            if (!string.IsNullOrEmpty(ecuRef))
            {
                XmlElement eCUMap = Common.CreateXmlElement(node, "ECU", string.Empty);
                eCUMap = Common.CreateXmlElement(eCUMap, "E-CU-TREF", ecuRef);
                Common.CreateAttribute(eCUMap, "DEST", "ECU");
            }

            // export external libraries
            ExportExternalLibraries(time.ExterrnalLibrary, node);

            // export hardware config
            ExportHardwareConfiguration(time.HardwareConfiguration, node);

            // export mem section locations
            ExportMemorySectionLocations(time.MemorySectionLocations, node);

            // export runnable ref
            parent.ExportReference(node, time.Runnable, "RUNNABLE-REF");
            
            // export software context
            ExportSoftwareContext(time.SoftwareContext, node);
        }

        /// <summary>
        /// The MEMORY-SECTION-LOCATIONS wrapper exists only when there is at least one location, so
        /// an empty list leaves no empty wrapper behind.
        /// </summary>
        private void ExportMemorySectionLocations(IEntityList<MemorySectionLocation> sections, XmlElement node)
        {
            if (sections.Count > 0)
            {
                XmlElement memSection = Common.CreateXmlElement(node, "MEMORY-SECTION-LOCATIONS", string.Empty);

                foreach (MemorySectionLocation entity in sections)
                {
                    XmlElement entityNode = Common.CreateXmlElement(memSection, "MEMORY-SECTION-LOCATION", string.Empty);

                    // custom string attributes
                    BasicsExport.ExportUnsupportedData(entity.CustomStringAttributes, entityNode, "PROVIDED-MEMORY-REF");

                    // software memory section
                    if (entity.SoftwareMemorySection.CheckGetTarget())
                    {
                        // The reference is written only when CheckGetTarget on the software memory
                        // section returns true; otherwise the location holds only data taken from
                        // its custom string attributes.
                        parent.ExportReference(entityNode, entity.SoftwareMemorySectionTarget, "SOFTWARE-MEMORY-SECTION-REF");
                    }
                }
            }
        }

        private void ExportExternalLibraries(IObjectReferenceList libraryList, XmlElement node)
        {
            // EXTERNAL-LIBRARY-REFS is added only when the reference list has at least one entry.
            if (libraryList.Count > 0)
            {
                Common.CreateXmlElement(node, "EXTERNAL-LIBRARY-REFS", string.Empty);

                foreach (IIdentifiable item in libraryList.AliveTargets)
                {
                    // The explicit cast throws InvalidCastException for any alive target that is
                    // not a LibraryDependency.
                    LibraryDependency forTypeSave = (LibraryDependency)item;
                }
            }
        }

        /// <summary>
        /// Writes nothing for an empty dependency list. Otherwise each library or file dependency
        /// becomes its own element inside one IMPLEMENTATION-DEPENDENCIES wrapper.
        /// </summary>
        private void ExportImplemenatationDependencies(ImplementationEntity implementation, XmlElement node)
        {
            if (implementation.ImplementationDependency.Count == 0)
            {
                return;
            }

            XmlElement depNode = Common.CreateXmlElement(node, "IMPLEMENTATION-DEPENDENCIES", string.Empty);
            XmlElement depFileNode = null;
            XmlElement depLibNode = null;
            // The counter starts at 1 and rises for every dependency, including ones that are
            // neither library nor file and so write nothing, so the generated names can have gaps;
            // the list [library, other, file] yields Dependency1 and Dependency3.
            int dependencyIndex = 1;
            foreach (CodeDependency dependency in implementation.ImplementationDependency)
            {
                if (dependency is LibraryDependency)
                {
                    LibraryDependency libDep = dependency as LibraryDependency;
                    depLibNode = Common.CreateXmlElement(depNode, "DEPENDENCY-ON-LIBRARY", string.Empty);
                    Common.CreateXmlElement(depLibNode, "SHORT-NAME", "Dependency" + dependencyIndex.ToString());
                    // USAGE is the text form of Usages, upper-cased with the invariant culture; a
                    // value whose text is "Build" is written as "BUILD".
                    Common.CreateXmlElement(depLibNode, "USAGE", dependency.Usages.ToString().ToUpperInvariant());
                    // The file element comes before the optional MAX-VERSION and MIN-VERSION, and
                    // each version is written only when it is non-null.
                    ExportXFile(depLibNode, libDep.FileURI);
                    if ((dependency as LibraryDependency).MaxVersion != null)
                    {
                        Common.CreateXmlElement(depLibNode, "MAX-VERSION", (dependency as LibraryDependency).MaxVersion.ToString());
                    }

                    if ((dependency as LibraryDependency).MinVersion != null)
                    {
                        Common.CreateXmlElement(depLibNode, "MIN-VERSION", (dependency as LibraryDependency).MinVersion.ToString());
                    }
                }
                else if (dependency is FileDependency)
                {
                    FileDependency fileDep = dependency as FileDependency;
                    depFileNode = Common.CreateXmlElement(depNode, "DEPENDENCY-ON-FILE", string.Empty);
                    Common.CreateXmlElement(depFileNode, "SHORT-NAME", "Dependency" + dependencyIndex.ToString());
                    Common.CreateXmlElement(depFileNode, "USAGE", dependency.Usages.ToString().ToUpperInvariant());
                    // File dependencies get the same SHORT-NAME, USAGE and XFILE children as
                    // library dependencies, but have no version bounds.
                    ExportXFile(depFileNode, fileDep.FileURI);
                }

                dependencyIndex++;
            }
        }

        /// <summary>
        /// Writes nothing for an empty collection. Otherwise it writes a single CODE-DESCRIPTOR
        /// element from the first descriptor only.
        /// </summary>
        private void ExportCodeDescriptors(ImplementationEntity.CodeDescriptorCollection descriptors, XmlElement node)
        {
            if (descriptors.Count == 0)
            {
                return;
            }

            XmlElement codeDescriptor = Common.CreateXmlElement(node, "CODE-DESCRIPTOR", string.Empty);
            XmlElement local;
            foreach (CodeDescriptor descriptor in descriptors)
            {
                local = codeDescriptor;
                parent.ExportNamedEntity(descriptor, local);

                // Any code type other than ObjectCode, not only source code, is written as "SRC".
                if (descriptor.CodeType == CodeTypeEnum.ObjectCode)
                {
                    Common.CreateXmlElement(local, "TYPE", "OBJ");
                }
                else
                {
                    Common.CreateXmlElement(local, "TYPE", "SRC");
                }

                ExportXFiles(local, descriptor.CodeFileURIs);

                // The break ends the loop after its first pass, so any later descriptors in the
                // collection are not exported.
                break;
            }
        }

        /// <summary>
        /// The XFILES wrapper is created only when the list has files, and each file adds one XFILE
        /// child.
        /// </summary>
        private void ExportXFiles(XmlElement parentNode, IEntityList<XSoftwareSystemFile> fileList)
        {
            if (fileList.Count == 0)
            {
                return;
            }

            XmlElement node = Common.CreateXmlElement(parentNode, "XFILES", string.Empty);
            foreach (XSoftwareSystemFile file in fileList)
            {
                ExportXFile(node, file);
            }
        }

        /// <summary>
        /// Exports a single X-FILE element
        /// </summary>
        /// <param name="thisNode">The parent xml element</param>
        /// <param name="file">The file to export</param>
        private static void ExportXFile(XmlElement thisNode, XSoftwareSystemFile file)
        {
            // A null file writes nothing, which lets dependency callers pass a missing FileURI
            // without a check of their own.
            if (file == null)
            {
                return;
            }

            // The SHORT-NAME stored among the custom string attributes is tried first; LONG-NAME,
            // CATEGORY and ADMIN-DATA follow it so the generated fallback name sits in the same
            // place.
            XmlElement node = Common.CreateXmlElement(thisNode, "XFILE", string.Empty);
            BasicsExport.ExportUnsupportedData(
                file.CustomStringAttributes,
                node,
                "SHORT-NAME");

            // short name is required
            XmlNode hasShortName = node.SelectSingleNode("SHORT-NAME");
            // When the custom attributes did not supply a SHORT-NAME, one is built from the file
            // name, so the XFILE always gets a SHORT-NAME element.
            if (hasShortName == null)
            {
                Common.CreateXmlElement(
                    node,
                    "SHORT-NAME",
                    CreateXFileName(file));
            }

            BasicsExport.ExportUnsupportedData(
                file.CustomStringAttributes,
                node,
                "LONG-NAME");

            BasicsExport.ExportUnsupportedData(
                file.CustomStringAttributes,
                node,
                "CATEGORY");

            BasicsExport.ExportUnsupportedData(
                file.CustomStringAttributes,
                node,
                "ADMIN-DATA");

            // URL is written only for a non-null identifier, as its ToString text.
            if (file.URIdentifier != null)
            {
                Common.CreateXmlElement(
                    node,
                    "URL",
                    file.URIdentifier.ToString());
            }

            // Without a tool, neither TOOL nor TOOL-VERSION is written. With one, TOOL needs a
            // non-empty name and TOOL-VERSION a non-null version, each checked on its own.
            if (file.Tool != null)
            {
                if (!string.IsNullOrEmpty(file.Tool.Name))
                {
                    Common.CreateXmlElement(
                        node,
                        "TOOL",
                        file.Tool.Name);
                }

                if (file.Tool.ToolVersion != null)
                {
                    Common.CreateXmlElement(
                        node,
                        "TOOL-VERSION",
                        file.Tool.ToolVersion.ToString());
                }
            }
        }

        /// <summary>
        /// Creates a xfile name of the software file. All special chars are replaced by underscore.
        /// </summary>
        /// <param name="file">The software file</param>
        /// <returns>The xfilename</returns>
        private static string CreateXFileName(XSoftwareSystemFile file)
        {
            // Only the last path segment of the URI's OriginalString is used; a null identifier
            // starts from an empty string, so the returned name is empty too.
            StringBuilder fileName = new StringBuilder(file.URIdentifier == null ? string.Empty : Path.GetFileName(file.URIdentifier.OriginalString));
            // Each listed character is replaced with an underscore one call after another, and any
            // character not listed is left as it is. For example, "My File(1).c" becomes
            // "My_File_1__c".
            fileName.Replace('.', '_');
            fileName.Replace(' ', '_');
            fileName.Replace('(', '_');
            fileName.Replace(')', '_');
            fileName.Replace('[', '_');
            fileName.Replace(']', '_');
            fileName.Replace(']', '_');
            fileName.Replace('{', '_');
            fileName.Replace('}', '_');
            fileName.Replace('!', '_');
            fileName.Replace('§', '_');
            fileName.Replace('$', '_');
            fileName.Replace('%', '_');
            fileName.Replace('&', '_');
            fileName.Replace('?', '_');
            fileName.Replace('ß', '_');
            fileName.Replace('`', '_');
            fileName.Replace('´', '_');
            fileName.Replace('\'', '_');
            fileName.Replace('#', '_');
            fileName.Replace('+', '_');
            fileName.Replace('-', '_');
            fileName.Replace('@', '_');
            fileName.Replace('^', '_');
            fileName.Replace('°', '_');

            // Letters, digits and underscores survive unchanged, so a name that contains none of
            // the listed characters is returned exactly as taken from the path.
            return fileName.ToString();
        }

        #endregion
    }
}
