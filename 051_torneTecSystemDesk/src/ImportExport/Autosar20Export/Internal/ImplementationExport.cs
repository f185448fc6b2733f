/*
 * Writes one implementation entity into the export XML as an IMPLEMENTATION element, with its code
 * descriptors, dependencies and resource-consumption data. ExportImplementation is the only
 * non-private entry point. It relies on the shared BasicsExport instance for the duplicate check,
 * the package element, named-entity data and reference strings. It then calls the private helpers
 * in a fixed sequence, and because each helper appends children as it goes, that sequence is the
 * order of the child elements in the output. The resource-consumption and execution-time helpers
 * choose an element name by testing each entry's runtime subtype.
 */
using System;
using System.Text;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using System.IO;
using System.Globalization;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
	/// <summary>
	/// Stateless apart from the BasicsExport it was built with. Every XML node it writes hangs
	/// below the package element that BasicsExport supplies.
	/// </summary>
	public class ImplementationExport
	{
		/// <summary>
		/// Shared exporter that tracks what was already exported, resolves package elements and
		/// builds reference strings; every export method here depends on it.
		/// </summary>
		private BasicsExport parent;
        /// <summary>
        /// Only code in the same assembly can construct this, and it has to pass the BasicsExport
        /// whose document and bookkeeping the output should join.
        /// </summary>
        internal ImplementationExport(BasicsExport parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// Returns at once if BasicsExport reports the entity as already exported, so an
		/// implementation reached twice is written once. Otherwise it creates an IMPLEMENTATION
		/// element under the entity's package element and fills it top to bottom. Moving a call
		/// changes where its elements appear in the output.
		/// </summary>
		internal void ExportImplementation(ImplementationEntity entity)
		{
			if (parent.CheckAlreadyExported(entity)) return;

            XmlElement packageNode = parent.CreateOrGetPackageStructure(entity);
            // An empty-text container element; all later children of this implementation are
            // appended to it.
            XmlElement parentNode = Common.CreateXmlElement(packageNode, "IMPLEMENTATION", String.Empty);
			parent.ExportNamedEntity(entity, parentNode);
            
            // BASIC-SW is omitted when the value is null or empty, while CODE-GENERATOR below is
            // always written.
            if (!string.IsNullOrEmpty(entity.BasicSW))
			{
				Common.CreateXmlElement(parentNode, "BASIC-SW", entity.BasicSW);
			}

            // The behavior reference is built from the implementation's owner in the entity
            // hierarchy; an owner that is not a NamedEntity reaches CreateReference as null
            // through the "as" cast.
            Common.CreateXmlElement(parentNode, "BEHAVIOR-REF", this.parent.CreateReference(((HierarchicallyEntity)entity).Owner as NamedEntity, false));

            // Writes nothing when the entity has no code descriptors.
            ExportCodeDescriptors(entity.CodeDescriptors, parentNode);
            

            Common.CreateXmlElement(parentNode, "CODE-GENERATOR", entity.CodeGenerator);
            
			// COMPILER-REF carries the compiler's plain Name, not a string from CreateReference.
			if (entity.Compiler != null)
			{
				Common.CreateXmlElement(parentNode, "COMPILER-REF", entity.Compiler.Name);					
			}

            if (!string.IsNullOrEmpty(entity.HumanLanguage))
			{
				Common.CreateXmlElement(parentNode, "HUMAN-LANGUAGE", entity.HumanLanguage);
			}
			
			// Dependencies go here, after HUMAN-LANGUAGE and before the PROCESSOR-REFS move, so
			// they sit between those two.
			ExportImplemenatationDependencies(entity, parentNode);
			
			// A PROCESSOR-REFS child can only exist at this point if an earlier call, such as
			// ExportNamedEntity, added it. Removing it and appending it again moves it to the
			// current end, after the dependencies and before PROGRAMMING-LANGUAGE. Without this it
			// would keep its earlier position.
			XmlNode node = parentNode.SelectSingleNode("PROCESSOR-REFS");
            if (node != null)
			{
				parentNode.RemoveChild(node);
				parentNode.AppendChild(node);
			}
			
			// Always written, using the enum member's name.
			Common.CreateXmlElement(parentNode, "PROGRAMMING-LANGUAGE", entity.ProgrammingLanguage.ToString());
			
			if (!string.IsNullOrEmpty(entity.RequiredRteVendor))
			{
				Common.CreateXmlElement(parentNode, "REQUIRED-RTE-VENDOR", entity.RequiredRteVendor);
			}


            // Always adds a RESOURCE-CONSUMPTION element, even when every consumption list is
            // empty.
            ExportResourceConsumption(entity, parentNode);
			
			if (!string.IsNullOrEmpty(entity.Runtime))
			{
				Common.CreateXmlElement(parentNode, "RUNTIME", entity.Runtime);
			}
		}

		/// <summary>
		/// Creates one RESOURCE-CONSUMPTION element named after the implementation. It then adds a
		/// wrapper for each consumption list that has at least one entry, in the fixed order
		/// execution times, heap, object-file sections, per-instance memory, stack. Empty lists
		/// produce no wrapper at all.
		/// </summary>
		private void ExportResourceConsumption(ImplementationEntity implementation, XmlElement node)
		{
			XmlElement consumptionNode = Common.CreateXmlElement(node, "RESOURCE-CONSUMPTION", String.Empty);
			
            Common.CreateXmlElement(consumptionNode, "SHORT-NAME", implementation.Name);

            if (implementation.ExecutionTimeResourceConsumptions.Count > 0)
            {
            	XmlElement timesNode = Common.CreateXmlElement(consumptionNode, "EXECUTION-TIMES", String.Empty);
            	ExportExecutionTimes(timesNode, implementation.ExecutionTimeResourceConsumptions);
            }

            if (implementation.HeapUsageResourceConsumptions.Count > 0)
            {
				XmlElement heapNode = Common.CreateXmlElement(consumptionNode, "HEAP-USAGES", String.Empty);
				ExportHeapUsages(heapNode, implementation.HeapUsageResourceConsumptions);
            }

            if (implementation.ObjectFileSectionResourceConsumptions.Count > 0)
            {
            	XmlElement objectNode = Common.CreateXmlElement(consumptionNode, "OBJECT-FILE-SECTIONS", String.Empty);
            	ExportObjectFileSection(objectNode, implementation.ObjectFileSectionResourceConsumptions);
            }
            
            if (implementation.PerInstanceMemorySizeResourceConsumptions.Count > 0)
            {
            	XmlElement memoryNode = Common.CreateXmlElement(consumptionNode, "PER-INSTANCE-MEMORY-SIZES", String.Empty);
            	ExportPerInstanceMemorySize(memoryNode, implementation.PerInstanceMemorySizeResourceConsumptions);
            }

			if (implementation.StackUsageResourceConsumptions.Count > 0)
            {
            	XmlElement usageNode = Common.CreateXmlElement(consumptionNode, "STACK-USAGES", String.Empty);
				ExportStackUsages(usageNode, implementation.StackUsageResourceConsumptions);
            }
		}

		/// <summary>
		/// One PER-INSTANCE-MEMORY-SIZE per entry, with ALIGNMENT, an optional reference and SIZE.
		/// </summary>
		private void ExportPerInstanceMemorySize(XmlElement node, IEntityList<PerInstanceMemorySize> consumptions)
		{
			XmlElement memoryNode;
			
			foreach (PerInstanceMemorySize usage in consumptions)
			{
				memoryNode = Common.CreateXmlElement(node, "PER-INSTANCE-MEMORY-SIZE", String.Empty);
				// Casting to int writes the alignment enum's numeric value rather than its member
				// name.
				Common.CreateXmlElement(memoryNode, "ALIGNMENT", ((int)usage.Alignment).ToString());
				
				// The reference is written only when CheckGetPerInstanceMemory succeeds and the
				// target is alive. The && short-circuits, so IsAlive is read only after the check
				// passes.
				if(usage.CheckGetPerInstanceMemory() && usage.PerInstanceMemory.IsAlive)
				{
					Common.CreateXmlElement(memoryNode, "PER-INSTANCE-MEMORY-REF", parent.CreateReference(usage.PerInstanceMemory, false));
				}
				
				Common.CreateXmlElement(memoryNode, "SIZE", usage.Size.ToString());
			}
		}

		/// <summary>
		/// Writes one element per stack-usage entry, choosing the element name from its runtime
		/// type. Entries that are not WorstCase, RoughEstimate or Measured stack usages match no
		/// branch and are skipped without output. Worst-case and rough-estimate entries carry one
		/// MEMORY-CONSUMPTION value, and measured entries carry average, maximum, minimum and a
		/// test pattern.
		/// </summary>
		private void ExportStackUsages(XmlElement node, IEntityList<StackUsage> stackConsumptions)
		{
			XmlElement worstNode = null;
			XmlElement roughNode = null;
			XmlElement measuredNode = null;

			foreach (StackUsage childUsage in stackConsumptions)
			{
				if (childUsage is WorstCaseStackUsage)
				{
					worstNode = Common.CreateXmlElement(node, "WORST-CASE-STACK-USAGE", String.Empty);
					// The common stack-usage children come first, then the subtype-specific
					// values.
					ExportStackUsage(childUsage, worstNode);
					
					Common.CreateXmlElement(worstNode, "MEMORY-CONSUMPTION", (childUsage as WorstCaseStackUsage).MemoryConsumption.ToString());
				}
				else if (childUsage is RoughEstimateStackUsage)
				{
					roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-STACK-USAGE", String.Empty);
					ExportStackUsage(childUsage, roughNode);
					
					Common.CreateXmlElement(roughNode, "MEMORY-CONSUMPTION", (childUsage as RoughEstimateStackUsage).MemoryConsumption.ToString());
				}
				else if (childUsage is MeasuredStackUsage)
				{
					measuredNode = Common.CreateXmlElement(node, "MEASURED-STACK-USAGE", String.Empty);
					ExportStackUsage(childUsage, measuredNode);
					
					MeasuredStackUsage muse = childUsage as MeasuredStackUsage;
					
					Common.CreateXmlElement(measuredNode, "AVERAGE-MEMORY-CONSUMPTION", muse.AverageMemoryConsumption.ToString());
					Common.CreateXmlElement(measuredNode, "MAXIMUM-MEMORY-CONSUMPTION", muse.MaximumMemoryConsumption.ToString());
					Common.CreateXmlElement(measuredNode, "MINIMUM-MEMORY-CONSUMPTION", muse.MinimumMemoryConsumption.ToString());

					Common.CreateXmlElement(measuredNode, "TEST-PATTERN", muse.TestPattern);
				}
			}
		}

		/// <summary>
		/// Writes the children shared by all stack-usage kinds: unsupported custom attributes,
		/// hardware configuration, runnable reference and software context. A runnable that is null
		/// or no longer alive is left out; the null test comes first so IsAlive is never read on
		/// null.
		/// </summary>
		private void ExportStackUsage(StackUsage usage, XmlElement node)
		{
			BasicsExport.ExportUnsupportedData(usage.CustomStringAttributes, node);
			
			ExportHardwareConfiguration(usage.HardwareConfiguration, node);
			if (usage.Runnable != null && usage.Runnable.IsAlive)
			{
				Common.CreateXmlElement(node, "RUNNABLE-REF", parent.CreateReference(usage.Runnable, false));
			}

			ExportSoftwareContext(usage.SoftwareContext, node);
		}

		/// <summary>
		/// A null context produces no element. Otherwise INPUT and STATE are both written, whatever
		/// their values.
		/// </summary>
		private void ExportSoftwareContext(SoftwareContext entity, XmlElement node)
		{
			if (entity == null) return;
			
			XmlElement contextNode = Common.CreateXmlElement(node, "SOFTWARE-CONTEXT", String.Empty);
			Common.CreateXmlElement(contextNode, "INPUT", entity.InputValues);
			Common.CreateXmlElement(contextNode, "STATE", entity.State);
		}

		/// <summary>
		/// A null configuration produces no element. Otherwise all three children are written
		/// unconditionally.
		/// </summary>
		private void ExportHardwareConfiguration(HardwareConfiguration entity, XmlElement node)
		{
			if (entity == null) return;
			
			XmlElement configurationNode = Common.CreateXmlElement(node, "HARDWARE-CONFIGURATION", String.Empty);
            Common.CreateXmlElement(configurationNode, "ADDITIONAL-INFORMATION", entity.AdditionalInformation);
            Common.CreateXmlElement(configurationNode, "PROCESSOR-MODE", entity.ProcessorMode);
            Common.CreateXmlElement(configurationNode, "PROCESSOR-SPEED", entity.ProcessorSpeed);
		}

		/// <summary>
		/// Each section gets its named-entity data first, then its fixed children. The two flags
		/// are written as lowercase "true"/"false" literals, and ALIGNMENT as the enum's numeric
		/// value.
		/// </summary>
		private void ExportObjectFileSection(XmlElement node, IEntityList<ObjectFileSection> sections)
		{
        	XmlElement sectionNode;
			foreach (ObjectFileSection usage in sections)
			{
				sectionNode = Common.CreateXmlElement(node, "OBJECT-FILE-SECTION", String.Empty);
				parent.ExportNamedEntity(usage, sectionNode);
				
				Common.CreateXmlElement(sectionNode, "ALIGNMENT", ((int)usage.Alignment).ToString());
				Common.CreateXmlElement(sectionNode, "EXECUTABLE", usage.IsExecutable ? "true" : "false");
				Common.CreateXmlElement(sectionNode, "SECTION-NAME", usage.SectionName);
				Common.CreateXmlElement(sectionNode, "SIZE", usage.Size.ToString());
				Common.CreateXmlElement(sectionNode, "WRITABLE", usage.IsSectionWriteable ? "true" : "false");
			}
		}

		/// <summary>
		/// Heap entries are handled the same way as stack usages: the runtime subtype picks the
		/// element name, and entries of any other subtype are skipped. The shared part,
		/// ExportHeapUsage, is written before the subtype values.
		/// </summary>
		private void ExportHeapUsages(XmlElement node, IEntityList<HeapUsage> usages)
		{
			XmlElement worstNode = null;
			XmlElement roughNode = null;
			XmlElement measuredNode = null;
			
			foreach (HeapUsage usage in usages)
			{
				if (usage is WorstCaseHeapUsage)
				{
					worstNode = Common.CreateXmlElement(node, "WORST-CASE-HEAP-USAGE", String.Empty);
					ExportHeapUsage(usage, worstNode);
					
					Common.CreateXmlElement(worstNode, "MEMORY-CONSUMPTION", (usage as WorstCaseHeapUsage).MemoryConsumption.ToString());
				}
				else if (usage is RoughEstimateHeapUsage)
				{
					roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-HEAP-USAGE", String.Empty);
					ExportHeapUsage(usage, roughNode);
					
					Common.CreateXmlElement(roughNode, "MEMORY-CONSUMPTION", (usage as RoughEstimateHeapUsage).MemoryConsumption.ToString());
				}
				else if (usage is MeasuredHeapUsage)
				{
					measuredNode = Common.CreateXmlElement(node, "MEASURED-HEAP-USAGE", String.Empty);
					ExportHeapUsage(usage, measuredNode);
					
					MeasuredHeapUsage muse = usage as MeasuredHeapUsage;
					
					Common.CreateXmlElement(measuredNode, "AVERAGE-MEMORY-CONSUMPTION", muse.AverageMemoryConsumption.ToString());
					Common.CreateXmlElement(measuredNode, "MAXIMUM-MEMORY-CONSUMPTION", muse.MaximumMemoryConsumption.ToString());
					Common.CreateXmlElement(measuredNode, "MINIMUM-MEMORY-CONSUMPTION", muse.MinimumMemoryConsumption.ToString());

					Common.CreateXmlElement(measuredNode, "TEST-PATTERN", muse.TestPattern);
				}
			}
		}

		/// <summary>
		/// Unlike ExportStackUsage, this writes no runnable reference, only custom attributes,
		/// hardware configuration and software context.
		/// </summary>
		private void ExportHeapUsage(HeapUsage usage, XmlElement node)
		{
			BasicsExport.ExportUnsupportedData(usage.CustomStringAttributes, node);
			
			ExportHardwareConfiguration(usage.HardwareConfiguration, node);
			ExportSoftwareContext(usage.SoftwareContext, node);
		}

		/// <summary>
		/// Writes one element per execution-time entry. The first matching type test wins, so each
		/// entry is written exactly once. Any entry matching none of the four subtypes still gets a
		/// plain EXECUTION-TIME element with only the shared children, so no entry is dropped.
		/// </summary>
		private void ExportExecutionTimes(XmlElement node, IEntityList<ExecutionTime> times)
		{
			XmlElement worstNode = null;
			XmlElement roughNode = null;
			XmlElement measuredNode = null;
            XmlElement simulatedNode = null;
            XmlElement emptyNode = null;

			foreach (ExecutionTime childTime in times)
			{
				if (childTime is WorstCaseExecutionTime)
				{
					worstNode = Common.CreateXmlElement(node, "WORST-CASE-EXECUTION-TIME", String.Empty);
					ExportExecutionTime(childTime, worstNode);
					
                    // Times are formatted with the invariant culture, so the decimal separator is
                    // always a period. For example, 1.5 is written as "1.5" even when the current
                    // culture would give "1,5".
                    Common.CreateXmlElement(worstNode,
                        "MAXIMAL-EXECUTION-TIME",
                        (childTime as WorstCaseExecutionTime).MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));

                    Common.CreateXmlElement(worstNode,
                        "MINIMAL-EXECUTION-TIME",
                        (childTime as WorstCaseExecutionTime).MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
				}
				else if (childTime is RoughEstimateOfExecutionTime)
				{
					roughNode = Common.CreateXmlElement(node, "ROUGH-ESTIMATE-OF-EXECUTION-TIME", String.Empty);
					ExportExecutionTime(childTime, roughNode);
					
					// The rough estimate carries only a free-text description, with no numeric
					// time.
					Common.CreateXmlElement(roughNode, "DESCRIPTION", (childTime as RoughEstimateOfExecutionTime).EstimationDescription);
				}
				else if (childTime is SimulatedExecutionTime)
				{
					simulatedNode = Common.CreateXmlElement(node, "SIMULATED-EXECUTION-TIME", String.Empty);
					ExportExecutionTime(childTime, simulatedNode);

					// Simulated and measured entries write the same set of children and differ
					// only in the element name.
					SimulatedExecutionTime muse = childTime as SimulatedExecutionTime;

                    Common.CreateXmlElement(simulatedNode, "AVERAGE-EXECUTION-TIME", muse.AverageExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(simulatedNode, "MAXIMAL-EXECUTION-TIME", muse.MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(simulatedNode, "MINIMAL-EXECUTION-TIME", muse.MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));

					Common.CreateXmlElement(simulatedNode, "TEST-PATTERN", muse.TestPattern);
				}
                else if (childTime is MeasuredExecutionTime)
                {
                    measuredNode = Common.CreateXmlElement(node, "MEASURED-EXECUTION-TIME", String.Empty);
                    ExportExecutionTime(childTime, measuredNode);

                    MeasuredExecutionTime muse = childTime as MeasuredExecutionTime;

                    Common.CreateXmlElement(measuredNode, "AVERAGE-EXECUTION-TIME", muse.AverageExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(measuredNode, "MAXIMAL-EXECUTION-TIME", muse.MaximumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(measuredNode, "MINIMAL-EXECUTION-TIME", muse.MinimumExecutionTime.ToString(NumberFormatInfo.InvariantInfo));

                    Common.CreateXmlElement(measuredNode, "TEST-PATTERN", muse.TestPattern);
                }
				else
				{
					emptyNode = Common.CreateXmlElement(node, "EXECUTION-TIME", String.Empty);
					ExportExecutionTime(childTime, emptyNode);
				}
			}
		}


        /// <summary>
        /// Shared children of every execution-time kind, in output order: named-entity data,
        /// external libraries, hardware configuration, memory section locations, runnable
        /// reference, software context.
        /// </summary>
        private void ExportExecutionTime(ExecutionTime time, XmlElement node)
        {
            parent.ExportNamedEntity(time, node);
            ExportExternalLibraries(time.ExterrnalLibrary, node);
            ExportHardwareConfiguration(time.HardwareConfiguration, node);
            ExportMemorySectionLocations(time.MemorySectionLocations, node);

            // RUNNABLE-REF is written only when CreateReference returns a non-empty string.
            String nodeRef = parent.CreateReference(time.Runnable, true);
            if (!string.IsNullOrEmpty(nodeRef))
            {
                Common.CreateXmlElement(node, "RUNNABLE-REF", nodeRef);
            }
            ExportSoftwareContext(time.SoftwareContext, node);
        }

        /// <summary>
        /// Writes a MEMORY-SECTION-LOCATIONS wrapper only for a non-empty list. Each location gets
        /// its custom attributes, plus a reference when CheckGetTarget succeeds on its section
        /// reference. The reference text is the target's plain Name.
        /// </summary>
        private void ExportMemorySectionLocations(IEntityList<MemorySectionLocation> sections, XmlElement node)
        {
            XmlElement sectionNode;
            if (sections.Count > 0)
            {
                XmlElement locationsNode = Common.CreateXmlElement(node, "MEMORY-SECTION-LOCATIONS", String.Empty);

                foreach (MemorySectionLocation location in sections)
                {
                    sectionNode = Common.CreateXmlElement(locationsNode, "MEMORY-SECTION-LOCATION", String.Empty);
                    BasicsExport.ExportUnsupportedData(location.CustomStringAttributes, sectionNode);
                    if (location.SoftwareMemorySection.CheckGetTarget())
                    {
                        Common.CreateXmlElement(sectionNode, "SOFTWARE-MEMORY-SECTION-REF", location.SoftwareMemorySectionTarget.Name);
                    }
                }
            }
        }
 
        /// <summary>
        /// Only AliveTargets are iterated, but the wrapper is created whenever Count is above zero.
        /// Each alive target must be a LibraryDependency, because the direct cast throws
        /// InvalidCastException for any other type.
        /// </summary>
        private void ExportExternalLibraries(IObjectReferenceList libraryList, XmlElement node)
        {
            if (libraryList.Count > 0)
            {
				XmlElement parentNode = Common.CreateXmlElement(node, "EXTERNAL-LIBRARIES", String.Empty);
				LibraryDependency library;
				XmlElement dependenyNode;
                foreach (IIdentifiable reference in libraryList.AliveTargets)
                {
                    library = (LibraryDependency)reference;
					dependenyNode = Common.CreateXmlElement(parentNode, "DEPENDENCY-ON-LIBRARY", String.Empty);
					// USAGE is the enum's ToString result converted to upper case, so a member
					// named Abc becomes "ABC".
					Common.CreateXmlElement(dependenyNode, "USAGE", library.Usages.ToString().ToUpperInvariant());
					Common.CreateXmlElement(dependenyNode, "MAX-VERSION", library.MaxVersion.ToString());
					Common.CreateXmlElement(dependenyNode, "MIN-VERSION", library.MinVersion.ToString());
                }
            }
        }

        /// <summary>
        /// Returns without output for an empty dependency list; otherwise it writes one child per
        /// dependency under a single wrapper. Library dependencies get USAGE plus whichever version
        /// bounds are non-null. File dependencies get only USAGE. A dependency of any other type is
        /// skipped.
        /// </summary>
        private void ExportImplemenatationDependencies(ImplementationEntity implementation, XmlElement node)
        {
            if (implementation.ImplementationDependency.Count == 0) return;

			XmlElement parentNode = Common.CreateXmlElement(node, "IMPLEMENTATION-DEPENDENCIES", String.Empty);
			
			XmlElement fileRef = null;
			XmlElement libRef = null;
            foreach (CodeDependency codeDep in implementation.ImplementationDependency)
            {
                if (codeDep is LibraryDependency)
                {
                    libRef = Common.CreateXmlElement(parentNode, "DEPENDENCY-ON-LIBRARY", String.Empty);
                    Common.CreateXmlElement(libRef, "USAGE", codeDep.Usages.ToString().ToUpperInvariant());
                    if ((codeDep as LibraryDependency).MaxVersion != null)
                    {
                        Common.CreateXmlElement(libRef, "MAX-VERSION", (codeDep as LibraryDependency).MaxVersion.ToString());
                    }
                    if ((codeDep as LibraryDependency).MinVersion != null)
                    {
                        Common.CreateXmlElement(libRef, "MIN-VERSION", (codeDep as LibraryDependency).MinVersion.ToString());
                    }
                    
                }
                else if (codeDep is FileDependency)
                {
                    fileRef = Common.CreateXmlElement(parentNode, "DEPENDENCY-ON-FILE", String.Empty);
                    Common.CreateXmlElement(fileRef, "USAGE", codeDep.Usages.ToString().ToUpperInvariant());
                }
                
            }
        }

        /// <summary>
        /// Each descriptor becomes a CODE element holding named-entity data, custom attributes, a
        /// TYPE and its files.
        /// </summary>
        private void ExportCodeDescriptors(ImplementationEntity.CodeDescriptorCollection descriptors, XmlElement node)
        {
			if (descriptors.Count == 0) return;
            
            XmlElement parentNode = Common.CreateXmlElement(node, "CODE-DESCRIPTORS", String.Empty);
            
            XmlElement elemNode;
            foreach (CodeDescriptor definition in descriptors)
			{
				elemNode = Common.CreateXmlElement(parentNode, "CODE", String.Empty);
				parent.ExportNamedEntity(definition, elemNode);
                BasicsExport.ExportUnsupportedData(definition.CustomStringAttributes, elemNode);
				
				// Only ObjectCode maps to "OBJ"; every other CodeType value is written as "SRC".
				if (definition.CodeType == CodeTypeEnum.ObjectCode)
				{
					Common.CreateXmlElement(elemNode, "TYPE", "OBJ");
				}
				else
				{
					Common.CreateXmlElement(elemNode, "TYPE", "SRC");
				}
				ExportXFiles(elemNode, definition.CodeFileURIs);
			}            
        }
                
        /// <summary>
        /// Writes an XFILES wrapper only when the list has entries. Each XFILE gets custom
        /// attributes, a SHORT-NAME, and then URL, NOTATION, TOOL and TOOL-VERSION when their
        /// values are present.
        /// </summary>
        private void ExportXFiles(XmlElement parentNode, IEntityList<XSoftwareSystemFile> fileList)
        {
			if (fileList.Count == 0) return;
            
			XmlElement xFilesNode = Common.CreateXmlElement(parentNode, "XFILES", String.Empty);

			
			XmlElement childNode;
			XmlNode shortNameNode;
            foreach (XSoftwareSystemFile file in fileList)
			{
				childNode = Common.CreateXmlElement(xFilesNode, "XFILE", String.Empty);
                BasicsExport.ExportUnsupportedData(file.CustomStringAttributes, childNode);
				// The only way a SHORT-NAME can exist here is through ExportUnsupportedData on
				// this new element. A generated name is added only when none was written that way,
				// so the element never carries two.
				shortNameNode = childNode.SelectSingleNode("SHORT-NAME");
				if (shortNameNode == null)
				{
					Common.CreateXmlElement(childNode, "SHORT-NAME", CreateXFileName(file));
				}
				
				if (file.URIdentifier != null)
				{
					Common.CreateXmlElement(childNode, "URL", file.URIdentifier.ToString());
				}
				
				if (!String.IsNullOrEmpty(file.Notation))
				{
					Common.CreateXmlElement(childNode, "NOTATION", file.Notation);
				}
				
				if (file.Tool != null)
				{
					// A tool with an empty name still gets its TOOL-VERSION if that is non-null.
					if (!String.IsNullOrEmpty(file.Tool.Name))
					{
						Common.CreateXmlElement(childNode, "TOOL", file.Tool.Name);
					}
					
					if (file.Tool.ToolVersion != null)
					{
						Common.CreateXmlElement(childNode, "TOOL-VERSION", file.Tool.ToolVersion.ToString());
					}
				}
			}            
		}

		/// <summary>
		/// Builds a short name from the last path segment of the file URI's original string,
		/// replacing each listed punctuation or special character with an underscore. For example,
		/// "dir/my file (v2).c" gives "my file (v2).c" and then "my_file__v2__c". Characters not in
		/// the list, such as letters, digits and the underscore, pass through unchanged.
		/// </summary>
		private static String CreateXFileName(XSoftwareSystemFile file)
		{
			// OriginalString is the text the URI was created from, so the file name is taken from
			// that text as given.
			StringBuilder builder = new StringBuilder(file.URIdentifier == null ? String.Empty : Path.GetFileName(file.URIdentifier.OriginalString));
			builder.Replace('.','_');
			builder.Replace(' ','_');
			builder.Replace('(','_');
			builder.Replace(')','_');
			builder.Replace('[','_');
			builder.Replace(']','_');
			builder.Replace(']','_');
			builder.Replace('{','_');
			builder.Replace('}','_');
			builder.Replace('!','_');
			builder.Replace('§','_');
			builder.Replace('$','_');
			builder.Replace('%','_');
			builder.Replace('&','_');			
			builder.Replace('?','_');
			builder.Replace('ß','_');
			builder.Replace('`','_');
			builder.Replace('´','_');
			builder.Replace('\'','_');
			builder.Replace('#','_');
			builder.Replace('+','_');
			builder.Replace('-','_');
			builder.Replace('@','_');
			builder.Replace('^','_');
			builder.Replace('°','_');
			return builder.ToString();
		}
	}

}
