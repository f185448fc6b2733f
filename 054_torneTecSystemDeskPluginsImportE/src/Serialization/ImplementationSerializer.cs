/*
 * Converts implementation entities, and the resource-consumption, dependency, compiler and
 * code-descriptor objects they hold, to and from nested XML elements. Each static Write method
 * opens an element named after the type, writes its base-class data first and its own fields
 * after, then closes the element. Each instance Read method walks a forward-only XmlReader in that
 * same order, builds a new entity, usually ties it to the owner passed in, and adds it to the
 * InitCallList of the shared conversion context. Lists go through WriteHelper.WriteList and
 * ReadHelper.ReadList with per-item delegates. Polymorphic list items are routed by runtime type
 * when writing and by element name when reading. Reading is strictly sequential, so any change to
 * what a Write method emits, or to its order, must be made in the matching Read method as well.
 */
using System.Xml;
using System.Collections.Generic;
using ImpEntities = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization {
    /// <summary>
    /// The Write methods are static and need no instance. The Read methods are instance methods
    /// because they reach the sibling serializers through parent and register every entity they
    /// create in context.
    /// </summary>
    internal class ImplementationSerializer {
        /// <summary>
        /// Taken from parent when the object is built; the Read methods add each finished entity to
        /// its InitCallList.
        /// </summary>
        ThisConversionContext context;
        /// <summary>
        /// Gives the Read methods access to CoreSerializer, SoftwareSystemSerializer and
        /// IdeConfigurationSerializer for element kinds shared with other serializers.
        /// </summary>
        ImportEntryClass parent;
        internal ImplementationSerializer(ImportEntryClass parent) {
            this.parent = parent;
            this.context = parent.Context;
        }

        /// <summary>
        /// Names of the plain fields that WritePlainData writes and ReadFields reads for
        /// ImplementationEntity. The same array drives both directions, so both sides always handle
        /// the same set of names.
        /// </summary>
        static string[] primitivesImplementationEntity = new string[] {
            "basicSW",
            "codeGenerator",
            "humanLanguage",
            "programmingLanguage",
            "requiredRteVendor",
            "runtime"
        };
        /// <summary>
        /// Emits exactly one ImplementationEntity element, because the start and end tags are
        /// written unconditionally. The element is empty when entity is null or not an
        /// ImplementationEntity. When the entity is in excludeList, it holds only what
        /// HandleExcludedEntity writes. Otherwise the children follow in a fixed order: namespace,
        /// plain fields, code descriptors, compiler, execution times, heap usages, IDE config,
        /// dependencies, object file sections, package group reference, per-instance memory sizes
        /// and stack usages.
        /// </summary>
        internal static void WriteImplementationEntity(object entity, XmlWriter writer, Dictionary<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase, int> excludeList) {
            ImpEntities.ImplementationEntity ie = entity as ImpEntities.ImplementationEntity;
            writer.WriteStartElement("ImplementationEntity");

            if (ie != null) {
                // A true result means the excluded entity has already been written in its short
                // form, so none of the content below is emitted.
                if (!(WriteHelper.HandleExcludedEntity(ie, excludeList, writer)))
                {
                    CoreSerializer.WriteNamespace(entity as ImpEntities.ImplementationEntity, writer);
                    WriteHelper.WritePlainData(entity, primitivesImplementationEntity, writer, typeof(ImpEntities.ImplementationEntity));
                    // Each list item is written by the static per-item delegate given here. In the
                    // polymorphic lists a null item becomes an empty placeholder element, so the
                    // list keeps its length.
                    WriteHelper.WriteList(ie.CodeDescriptors, writer, WriteCodeDescriptor, "CodeDescriptors");
                    // The compiler is a single child rather than a list, and
                    // WriteCompilerDescription writes an empty element for it when it is null.
                    WriteCompilerDescription(ie.Compiler, writer);
                    WriteHelper.WriteList(ie.ExecutionTimeResourceConsumptions, writer, WriteExecutionTimeEntry, "ExecutionTimeResourceConsumptions");
                    WriteHelper.WriteList(ie.HeapUsageResourceConsumptions, writer, WriteHeapUsageEntry, "HeapUsageResourceConsumptions");
                    IdeConfigurationSerializer.WriteIdeProjectConfig(ie.IdeProjectConfigData, writer);
                    WriteHelper.WriteList(ie.ImplementationDependency, writer, WriteCodeDependencyEntry, "ImplementationDependency");
                    WriteHelper.WriteList(ie.ObjectFileSectionResourceConsumptions, writer, WriteObjectFileSection, "ObjectFileSectionResourceConsumptions");
                    CoreSerializer.WriteGroupReference(ie.PackageGroupReference, writer);
                    WriteHelper.WriteList(ie.PerInstanceMemorySizeResourceConsumptions, writer, WritePerInstanceMemorySize, "PerInstanceMemorySizeResourceConsumptions");
                    WriteHelper.WriteList(ie.StackUsageResourceConsumptions, writer, WriteStackUsageEntry, "StackUsageResourceConsumptions");
                }

            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads back what WriteImplementationEntity wrote. It returns null for an empty element.
        /// It also returns null for an excluded entity, and in that case excludeId receives the id
        /// read from the element so the caller can resolve it later. In every other case excludeId
        /// stays Guid.Empty.
        /// </summary>
        internal ImpEntities.ImplementationEntity ReadImplementationEntity(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner, out System.Guid excludeId) {
            excludeId = System.Guid.Empty;
            if (ReadHelper.HandleEmptyElement(reader, "ImplementationEntity"))
            {
                return null;
            }

            if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
            {
                return null;
            }

            ImpEntities.ImplementationEntity ie = new ImpEntities.ImplementationEntity(ReadHelper.dummyOr);

            // The namespace is read first because the writer emits it before any other child.
            parent.CoreSerializer.ReadNamespace(ie, reader);
            // The owner returned here is kept in nowner while the child elements are read, and is
            // handed back with TrySetOwner once they are all done.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity nowner = ReadHelper.TemporaryRemoveOwner(ie);

            // Each call from here on consumes the next child element in exactly the order
            // WriteImplementationEntity produced it. Swapping two lines would make a reader look
            // at another type's element.
            ReadHelper.ReadFields(ie, primitivesImplementationEntity, reader, typeof(ImpEntities.ImplementationEntity));
            // ie is passed with each list so the item readers, which accept an owner argument, can
            // attach new items to it.
            ReadHelper.ReadList(ie, ie.CodeDescriptors, reader, ReadCodeDescriptor, "CodeDescriptors");
            // The compiler description is tied to ie through TrySetOwner inside
            // ReadCompilerDescription. An empty CompilerDescription element leaves Compiler null.
            ie.Compiler = ReadCompilerDescription(reader, ie);
            ReadHelper.ReadList(ie, ie.ExecutionTimeResourceConsumptions, reader, ReadExecutionTimeEntry, "ExecutionTimeResourceConsumptions");
            ReadHelper.ReadList(ie, ie.HeapUsageResourceConsumptions, reader, ReadHeapUsageEntry, "HeapUsageResourceConsumptions");
            // The IDE configuration and the package group reference are read by sibling
            // serializers reached through parent, in the same position the writer put them.
            ie.IdeProjectConfigData = parent.IdeConfigurationSerializer.ReadIdeProjectConfig(reader, ie);
            ReadHelper.ReadList(ie, ie.ImplementationDependency, reader, ReadCodeDependencyEntry, "ImplementationDependency");
            ReadHelper.ReadList(ie, ie.ObjectFileSectionResourceConsumptions, reader, ReadObjectFileSection, "ObjectFileSectionResourceConsumptions");
            parent.CoreSerializer.ReadGroupReference(ie.PackageGroupReference, reader);
            ReadHelper.ReadList(ie, ie.PerInstanceMemorySizeResourceConsumptions, reader, ReadPerInstanceMemorySize, "PerInstanceMemorySizeResourceConsumptions");
            ReadHelper.ReadList(ie, ie.StackUsageResourceConsumptions, reader, ReadStackUsageEntry, "StackUsageResourceConsumptions");


            // ie is added only after all its children have been read. Its InitCallList entry
            // therefore comes after the entries its child readers added.
            context.InitCallList.Add(ie);
            // The owner detached earlier is restored before the closing tag is consumed.
            ie.TrySetOwner(nowner);

            // Consumes the closing ImplementationEntity tag, which leaves the reader on the next
            // sibling for the caller.
            reader.ReadEndElement();
            return ie;
        }
        /// <summary>
        /// Plain fields of PerInstanceMemorySize. They are written after the resource-consumption
        /// base data and before the memory reference.
        /// </summary>
        static string[] primitivesPerInstanceMemorySize = new string[] {
            "alignment",
            "size"
        };
        /// <summary>
        /// The parameter is typed object so the method fits the WriteList delegate. A value that is
        /// not a PerInstanceMemorySize yields an empty element.
        /// </summary>
        internal static void WritePerInstanceMemorySize(object entity_, XmlWriter writer) {
            ImpEntities.PerInstanceMemorySize pims = entity_ as ImpEntities.PerInstanceMemorySize;
            writer.WriteStartElement("PerInstanceMemorySize");

            if (pims != null) {
                // Element content in order: the named-entity data from the base, then alignment
                // and size, then the reference to the per-instance memory.
                WriteResourceConsumptionBase(pims, writer);
                WriteHelper.WritePlainData(pims, primitivesPerInstanceMemorySize, writer, typeof(ImpEntities.PerInstanceMemorySize));
                CoreSerializer.WriteObjectReference(pims.PerInstanceMemory, writer);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WritePerInstanceMemorySize. The new entity is attached to owner before its
        /// content is read.
        /// </summary>
        internal ImpEntities.PerInstanceMemorySize ReadPerInstanceMemorySize(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "PerInstanceMemorySize"))
            {
                return null;
            }

            ImpEntities.PerInstanceMemorySize pims = new ImpEntities.PerInstanceMemorySize(ReadHelper.dummyOr);
            pims.TrySetOwner(owner, null);

            ReadResourceConsumptionBase(pims, reader);
            ReadHelper.ReadFields(pims, primitivesPerInstanceMemorySize, reader, typeof(ImpEntities.PerInstanceMemorySize));
            // The reference object already held in PerInstanceMemory is passed in to be filled.
            // The same pattern is used for Runnable and Ecu below.
            parent.CoreSerializer.ReadExistingObjectReference(pims.PerInstanceMemory, reader);

            context.InitCallList.Add(pims);

            reader.ReadEndElement();
            return pims;
        }
        /// <summary>
        /// Picks the element by runtime type. LibraryDependency is tested before FileDependency:
        /// WriteLibraryDependency passes a LibraryDependency to WriteFileDependency, so every
        /// LibraryDependency is also a FileDependency and would otherwise be written without
        /// maxVersion and minVersion.
        /// </summary>
        internal static void WriteCodeDependencyEntry(object entity, XmlWriter writer) {
            if (entity == null)
            {
                // A null list item is written as an empty CodeDependency element, which
                // ReadCodeDependencyEntry turns back into null, so positions in the list are kept.
                writer.WriteElementString("CodeDependency", string.Empty);
                return;
            }
            else if (entity is ImpEntities.LibraryDependency) {
                WriteLibraryDependency(entity as ImpEntities.LibraryDependency, writer);
            }
            else if (entity is ImpEntities.FileDependency) {
                WriteFileDependency(entity as ImpEntities.FileDependency, writer);
            }
        }
        /// <summary>
        /// Chooses the reader by the name of the element the reader is on, mirroring the type
        /// dispatch in WriteCodeDependencyEntry.
        /// </summary>
        internal ImpEntities.CodeDependency ReadCodeDependencyEntry(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            switch (reader.Name)
            {
                case "LibraryDependency":
                    return ReadLibraryDependency(reader, owner);
                case "FileDependency":
                    return ReadNewFileDependency(reader, owner);
                case "CodeDependency":
                    // The placeholder is an empty element written by WriteElementString with no
                    // text, so one Read moves past it.
                    reader.Read();
                    return null;
                default:
                    // Any other element name gives null without moving the reader.
                    return null;
            }
        }
        /// <summary>
        /// Part shared by every code dependency: identity first, then the usages field.
        /// FileDependency and LibraryDependency build on it.
        /// </summary>
        internal static void WriteCodeDependency(ImpEntities.CodeDependency entity, XmlWriter writer) {
            CoreSerializer.WriteIdentifiable(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesCodeDependency, writer, typeof(ImpEntities.CodeDependency));
        }

        /// <summary>
        /// Must be called at the point where the writer placed the identity, which is right after
        /// the dependency's own start tag.
        /// </summary>
        internal void ReadCodeDependency(ImpEntities.CodeDependency entity, XmlReader reader) {
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesCodeDependency, reader, typeof(ImpEntities.CodeDependency));
        }

        static string[] primitivesCodeDependency = new string[] {
            "usages"
        };
        /// <summary>
        /// Writes a FileDependency element holding identity, usages and then the file element.
        /// WriteLibraryDependency reuses it, so it may appear nested inside a LibraryDependency.
        /// </summary>
        internal static void WriteFileDependency(ImpEntities.FileDependency entity, XmlWriter writer) {
            writer.WriteStartElement("FileDependency");
            if (entity != null) {
                WriteCodeDependency(entity, writer);
                SoftwareSystemSerializer.WriteXSoftwareSystemFile(entity.FileURI, writer);
            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Reads a standalone FileDependency element. The new fd is both the returned entity and
        /// the owner handed to the file reader.
        /// </summary>
        internal ImpEntities.FileDependency ReadNewFileDependency(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "FileDependency"))
            {
                return null;
            }

            ImpEntities.FileDependency fd = new ImpEntities.FileDependency(ReadHelper.dummyOr);
            fd.TrySetOwner(owner, null);

            ReadCodeDependency(fd, reader);
            // The file element is read last because WriteFileDependency writes it after the shared
            // dependency data.
            fd.FileURI = parent.SoftwareSystemSerializer.ReadXSoftwareSystemFile(reader, fd);

            context.InitCallList.Add(fd);

            reader.ReadEndElement();
            return fd;
        }

        /// <summary>
        /// Fills an entity that already exists, which is what ReadLibraryDependency needs for the
        /// FileDependency element nested inside its own element. It creates nothing, adds nothing
        /// to InitCallList, and gives the entity's Owner rather than the entity itself to the file
        /// reader.
        /// </summary>
        internal void ReadFileDependency(ImpEntities.FileDependency entity, XmlReader reader) {
            // Steps into the nested FileDependency start tag; the ReadEndElement below closes it
            // again.
            reader.ReadStartElement();
            ReadCodeDependency(entity, reader);
            entity.FileURI = parent.SoftwareSystemSerializer.ReadXSoftwareSystemFile(reader, entity.Owner);
            reader.ReadEndElement();
        }
        /// <summary>
        /// Version bounds of a library dependency. They are written after the nested FileDependency
        /// element, inside the LibraryDependency element.
        /// </summary>
        static string[] primitivesLibraryDependency = new string[] {
            "maxVersion",
            "minVersion"
        };
        /// <summary>
        /// Nests two elements. For example, a library dependency becomes a LibraryDependency
        /// element containing a FileDependency element (identity, usages, file), followed by
        /// maxVersion and minVersion.
        /// </summary>
        internal static void WriteLibraryDependency(ImpEntities.LibraryDependency entity, XmlWriter writer) {
            writer.WriteStartElement("LibraryDependency");
            if (entity != null) {
                WriteFileDependency(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesLibraryDependency, writer, typeof(ImpEntities.LibraryDependency));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns the base type CodeDependency so it can serve as a branch of
        /// ReadCodeDependencyEntry.
        /// </summary>
        internal ImpEntities.CodeDependency ReadLibraryDependency(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "LibraryDependency"))
            {
                return null;
            }

            ImpEntities.LibraryDependency ld = new ImpEntities.LibraryDependency(ReadHelper.dummyOr);
            ld.TrySetOwner(owner, null);

            // ReadFileDependency enters and leaves the inner FileDependency element, which leaves
            // the reader on the version fields.
            ReadFileDependency(ld, reader);
            ReadHelper.ReadFields(ld, primitivesLibraryDependency, reader, typeof(ImpEntities.LibraryDependency));

            context.InitCallList.Add(ld);

            // Closes the outer LibraryDependency element.
            reader.ReadEndElement();
            return ld;
        }
        /// <summary>
        /// Plain fields of ObjectFileSection. They are written after the named-entity data of its
        /// resource-consumption base.
        /// </summary>
        static string[] primitivesObjectFileSection = new string[] {
            "alignment",
            "isExecutable",
            "isSectionWriteable",
            "sectionName",
            "size"
        };
        /// <summary>
        /// A null entity gives an empty ObjectFileSection element. ReadObjectFileSection turns that
        /// element back into null.
        /// </summary>
        internal static void WriteObjectFileSection(object entity, XmlWriter writer) {
            writer.WriteStartElement("ObjectFileSection");

            if (entity != null) {
                WriteResourceConsumptionBase(entity as ImpEntities.ObjectFileSection, writer);
                WriteHelper.WritePlainData(entity, primitivesObjectFileSection, writer, typeof(ImpEntities.ObjectFileSection));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteObjectFileSection: attaches the entity to owner, then reads the base data
        /// and the five plain fields in writer order.
        /// </summary>
        internal ImpEntities.ObjectFileSection ReadObjectFileSection(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "ObjectFileSection"))
            {
                return null;
            }

            ImpEntities.ObjectFileSection ofs = new ImpEntities.ObjectFileSection(ReadHelper.dummyOr);
            ofs.TrySetOwner(owner, null);

            ReadResourceConsumptionBase(ofs, reader);
            ReadHelper.ReadFields(ofs, primitivesObjectFileSection, reader, typeof(ImpEntities.ObjectFileSection));

            context.InitCallList.Add(ofs);

            reader.ReadEndElement();
            return ofs;
        }
        /// <summary>
        /// Plain fields of MeasuredStackUsage: three memory figures and the test pattern. They are
        /// written after the stack-usage base data.
        /// </summary>
        static string[] primitivesMeasuredStackUsage = new string[] {
            "averageMemoryConsumption",
            "maximumMemoryConsumption",
            "minimumMemoryConsumption",
            "testPattern"
        };
        /// <summary>
        /// Content order: the stack-usage layer (hardware-based consumption, then the Runnable
        /// reference), then the measured fields.
        /// </summary>
        internal static void WriteMeasuredStackUsage(ImpEntities.MeasuredStackUsage entity, XmlWriter writer) {
            writer.WriteStartElement("MeasuredStackUsage");

            if (entity != null) {
                WriteStackUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesMeasuredStackUsage, writer, typeof(ImpEntities.MeasuredStackUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the stack-usage layer and then the measured fields, in the order
        /// WriteMeasuredStackUsage wrote them.
        /// </summary>
        internal ImpEntities.MeasuredStackUsage ReadMeasuredStackUsage(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "MeasuredStackUsage"))
            {
                return null;
            }

            ImpEntities.MeasuredStackUsage msu = new ImpEntities.MeasuredStackUsage(ReadHelper.dummyOr);

            ReadStackUsage(msu, reader);
            ReadHelper.ReadFields(msu, primitivesMeasuredStackUsage, reader, typeof(ImpEntities.MeasuredStackUsage));

            context.InitCallList.Add(msu);

            reader.ReadEndElement();
            return msu;
        }
        /// <summary>
        /// Layer shared by the three stack-usage types: the memory-usage data followed by the
        /// Runnable reference.
        /// </summary>
        internal static void WriteStackUsage(ImpEntities.StackUsage entity, XmlWriter writer) {
            WriteMemoryUsage(entity, writer);
            CoreSerializer.WriteObjectReference(entity.Runnable, writer);
        }

        /// <summary>
        /// Must mirror WriteStackUsage exactly. The Runnable reference object already on the entity
        /// is filled in place.
        /// </summary>
        internal void ReadStackUsage(ImpEntities.StackUsage entity, XmlReader reader) {
            ReadMemoryUsage(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.Runnable, reader);
        }
        /// <summary>
        /// The single estimate field of RoughEstimateStackUsage, written after the stack-usage
        /// layer.
        /// </summary>
        static string[] primitivesRoughEstimateStackUsage = new string[] {
            "memoryConsumption"
        };
        /// <summary>
        /// Writes the same layout as the other stack types; only the element name and the one plain
        /// field differ.
        /// </summary>
        internal static void WriteRoughEstimateStackUsage(ImpEntities.RoughEstimateStackUsage entity, XmlWriter writer) {
            writer.WriteStartElement("RoughEstimateStackUsage");

            if (entity != null) {
                WriteStackUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesRoughEstimateStackUsage, writer, typeof(ImpEntities.RoughEstimateStackUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the entity to owner, then reads the stack-usage layer and memoryConsumption.
        /// </summary>
        internal ImpEntities.RoughEstimateStackUsage ReadRoughEstimateStackUsage(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "RoughEstimateStackUsage"))
            {
                return null;
            }

            ImpEntities.RoughEstimateStackUsage resu = new ImpEntities.RoughEstimateStackUsage(ReadHelper.dummyOr);
            resu.TrySetOwner(owner, null);

            ReadStackUsage(resu, reader);
            ReadHelper.ReadFields(resu, primitivesRoughEstimateStackUsage, reader, typeof(ImpEntities.RoughEstimateStackUsage));

            context.InitCallList.Add(resu);

            reader.ReadEndElement();
            return resu;
        }
        /// <summary>
        /// The single field of WorstCaseStackUsage; it has the same name as the rough-estimate
        /// field but is read under a different element.
        /// </summary>
        static string[] primitivesWorstCaseStackUsage = new string[] {
            "memoryConsumption"
        };
        internal static void WriteWorstCaseStackUsage(ImpEntities.WorstCaseStackUsage entity, XmlWriter writer) {
            writer.WriteStartElement("WorstCaseStackUsage");

            if (entity != null) {
                WriteStackUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesWorstCaseStackUsage, writer, typeof(ImpEntities.WorstCaseStackUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Same sequence as ReadRoughEstimateStackUsage, only under the WorstCaseStackUsage
        /// element.
        /// </summary>
        internal ImpEntities.WorstCaseStackUsage ReadWorstCaseStackUsage(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "WorstCaseStackUsage"))
            {
                return null;
            }

            ImpEntities.WorstCaseStackUsage wcsu = new ImpEntities.WorstCaseStackUsage(ReadHelper.dummyOr);
            wcsu.TrySetOwner(owner, null);

            ReadStackUsage(wcsu, reader);
            ReadHelper.ReadFields(wcsu, primitivesWorstCaseStackUsage, reader, typeof(ImpEntities.WorstCaseStackUsage));

            context.InitCallList.Add(wcsu);

            reader.ReadEndElement();
            return wcsu;
        }
        /// <summary>
        /// Uses the same placeholder scheme as WriteCodeDependencyEntry, with an empty StackUsage
        /// element for null. A value that matches none of the three types produces no element at
        /// all.
        /// </summary>
        internal static void WriteStackUsageEntry(object entity, XmlWriter writer) {
            if (entity == null)
            {
                writer.WriteElementString("StackUsage", string.Empty);
                return;
            }
            else if (entity is ImpEntities.MeasuredStackUsage) {
                WriteMeasuredStackUsage(entity as ImpEntities.MeasuredStackUsage, writer);
            }
            else if (entity is ImpEntities.RoughEstimateStackUsage) {
                WriteRoughEstimateStackUsage(entity as ImpEntities.RoughEstimateStackUsage, writer);
            }
            else if (entity is ImpEntities.WorstCaseStackUsage) {
                WriteWorstCaseStackUsage(entity as ImpEntities.WorstCaseStackUsage, writer);
            }

        }
        /// <summary>
        /// Maps element names back to stack readers. An empty StackUsage placeholder is skipped
        /// with one Read and becomes null.
        /// </summary>
        internal ImpEntities.StackUsage ReadStackUsageEntry(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            switch (reader.Name)
            {
                case "MeasuredStackUsage":
                    return ReadMeasuredStackUsage(reader, owner);
                case "RoughEstimateStackUsage":
                    return ReadRoughEstimateStackUsage(reader, owner);
                case "WorstCaseStackUsage":
                    return ReadWorstCaseStackUsage(reader, owner);
                case "StackUsage":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Dispatches heap-usage list items by runtime type; a null item becomes an empty HeapUsage
        /// element.
        /// </summary>
        internal static void WriteHeapUsageEntry(object entity, XmlWriter writer) {
            if (entity == null)
            {
                writer.WriteElementString("HeapUsage", string.Empty);
                return;
            }
            else if (entity is ImpEntities.MeasuredHeapUsage) {
                WriteMeasuredHeapUsage(entity as ImpEntities.MeasuredHeapUsage, writer);
            }
            else if (entity is ImpEntities.RoughEstimateHeapUsage) {
                WriteRoughEstimateHeapUsage(entity as ImpEntities.RoughEstimateHeapUsage, writer);
            }
            else if (entity is ImpEntities.WorstCaseHeapUsage) {
                WriteWorstCaseHeapUsage(entity as ImpEntities.WorstCaseHeapUsage, writer);
            }

        }
        /// <summary>
        /// The heap-usage readers take only the reader, so owner is not passed on to them.
        /// </summary>
        internal ImpEntities.HeapUsage ReadHeapUsageEntry(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            switch (reader.Name)
            {
                case "MeasuredHeapUsage":
                    return ReadMeasuredHeapUsage(reader);
                case "RoughEstimateHeapUsage":
                    return ReadRoughEstimateHeapUsage(reader);
                case "WorstCaseHeapUsage":
                    return ReadWorstCaseHeapUsage(reader);
                case "HeapUsage":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Dispatches among four execution-time types; the first type check that matches decides
        /// the element name. A null item becomes an empty ExecutionTime element.
        /// </summary>
        internal static void WriteExecutionTimeEntry(object entity, XmlWriter writer) {
            if (entity == null)
            {
                writer.WriteElementString("ExecutionTime", string.Empty);
                return;
            }
            else if (entity is ImpEntities.RoughEstimateOfExecutionTime) {
                WriteRoughEstimateOfExecutionTime(entity as ImpEntities.RoughEstimateOfExecutionTime, writer);
            }
            else if (entity is ImpEntities.SimulatedExecutionTime) {
                WriteSimulatedExecutionTime(entity as ImpEntities.SimulatedExecutionTime, writer);
            }
            else if (entity is ImpEntities.WorstCaseExecutionTime) {
                WriteWorstCaseExecutionTime(entity as ImpEntities.WorstCaseExecutionTime, writer);
            }
            else if (entity is ImpEntities.MeasuredExecutionTime) {
                WriteMeasuredExecutionTime(entity as ImpEntities.MeasuredExecutionTime, writer);
            }

        }
        /// <summary>
        /// Maps each execution-time element name to its reader and passes owner on. The
        /// ExecutionTime placeholder becomes null.
        /// </summary>
        internal ImpEntities.ExecutionTime ReadExecutionTimeEntry(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            switch (reader.Name)
            {
                case "RoughEstimateOfExecutionTime":
                    return ReadRoughEstimateOfExecutionTime(reader, owner);
                case "SimulatedExecutionTime":
                    return ReadSimulatedExecutionTime(reader, owner);
                case "WorstCaseExecutionTime":
                    return ReadWorstCaseExecutionTime(reader, owner);
                case "MeasuredExecutionTime":
                    return ReadMeasuredExecutionTime(reader, owner);
                case "ExecutionTime":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Plain fields of MeasuredExecutionTime, written after the whole ExecutionTime layer.
        /// </summary>
        static string[] primitivesMeasuredExecutionTime = new string[] {
            "averageExecutionTime",
            "maximumExecutionTime",
            "minimumExecutionTime",
            "testPattern"
        };
        /// <summary>
        /// Content order: the ExecutionTime layer, then the average, maximum and minimum times and
        /// the test pattern.
        /// </summary>
        internal static void WriteMeasuredExecutionTime(ImpEntities.MeasuredExecutionTime entity, XmlWriter writer) {
            writer.WriteStartElement("MeasuredExecutionTime");

            if (entity != null) {
                WriteExecutionTime(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesMeasuredExecutionTime, writer, typeof(ImpEntities.MeasuredExecutionTime));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the entity to owner, then reads the ExecutionTime layer and the measured fields
        /// in writer order.
        /// </summary>
        internal ImpEntities.MeasuredExecutionTime ReadMeasuredExecutionTime(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "MeasuredExecutionTime"))
            {
                return null;
            }

            ImpEntities.MeasuredExecutionTime met = new ImpEntities.MeasuredExecutionTime(ReadHelper.dummyOr);
            met.TrySetOwner(owner, null);

            ReadExecutionTime(met, reader);
            ReadHelper.ReadFields(met, primitivesMeasuredExecutionTime, reader, typeof(ImpEntities.MeasuredExecutionTime));
            
            context.InitCallList.Add(met);

            reader.ReadEndElement();
            return met;
        }
        /// <summary>
        /// HeapUsage adds no data of its own on top of the memory-usage layer.
        /// </summary>
        internal static void WriteHeapUsage(ImpEntities.HeapUsage entity, XmlWriter writer) {
            WriteMemoryUsage(entity, writer);
        }

        /// <summary>
        /// Kept symmetrical with WriteHeapUsage, so the heap readers call ReadHeapUsage in the same
        /// place the writers call WriteHeapUsage.
        /// </summary>
        internal void ReadHeapUsage(ImpEntities.HeapUsage entity, XmlReader reader) {
            ReadMemoryUsage(entity, reader);
        }
        /// <summary>
        /// MemoryUsage adds no data of its own; the explicit cast passes the entity on to the
        /// hardware-based layer.
        /// </summary>
        internal static void WriteMemoryUsage(ImpEntities.MemoryUsage entity, XmlWriter writer) {
            WriteHardwareBasedResourceConsumption((ImpEntities.HardwareBasedResourceConsumption)entity, writer);
        }

        internal void ReadMemoryUsage(ImpEntities.MemoryUsage entity, XmlReader reader) {
            ReadHardwareBasedResourceConsumption((ImpEntities.HardwareBasedResourceConsumption)entity, reader);
        }
        /// <summary>
        /// The one field of RoughEstimateHeapUsage, written after the heap-usage layer.
        /// </summary>
        static string[] primitivesRoughEstimateHeapUsage = new string[] {
            "memoryConsumption"
        };
        /// <summary>
        /// Same layout as the other heap types; only the element name and its field list differ.
        /// </summary>
        internal static void WriteRoughEstimateHeapUsage(ImpEntities.RoughEstimateHeapUsage entity, XmlWriter writer) {
            writer.WriteStartElement("RoughEstimateHeapUsage");

            if (entity != null) {
                WriteHeapUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesRoughEstimateHeapUsage, writer, typeof(ImpEntities.RoughEstimateHeapUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Like the other heap readers, this result is added to InitCallList.
        /// </summary>
        internal ImpEntities.RoughEstimateHeapUsage ReadRoughEstimateHeapUsage(XmlReader reader) {
            if (ReadHelper.HandleEmptyElement(reader, "RoughEstimateHeapUsage"))
            {
                return null;
            }

            ImpEntities.RoughEstimateHeapUsage reh = new ImpEntities.RoughEstimateHeapUsage(ReadHelper.dummyOr);

            // The heap-usage layer must come before memoryConsumption, matching
            // WriteRoughEstimateHeapUsage. No owner is set on this entity here.
            ReadHeapUsage(reh, reader);
            ReadHelper.ReadFields(reh, primitivesRoughEstimateHeapUsage, reader, typeof(ImpEntities.RoughEstimateHeapUsage));

            context.InitCallList.Add(reh);

            reader.ReadEndElement();
            return reh;
        }
        /// <summary>
        /// The one field of WorstCaseHeapUsage, written after the heap-usage layer.
        /// </summary>
        static string[] primitivesWorstCaseHeapUsage = new string[] {
            "memoryConsumption"
        };
        internal static void WriteWorstCaseHeapUsage(ImpEntities.WorstCaseHeapUsage entity, XmlWriter writer) {
            writer.WriteStartElement("WorstCaseHeapUsage");

            if (entity != null) {
                WriteHeapUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesWorstCaseHeapUsage, writer, typeof(ImpEntities.WorstCaseHeapUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the heap-usage layer and memoryConsumption under the WorstCaseHeapUsage element.
        /// </summary>
        internal ImpEntities.WorstCaseHeapUsage ReadWorstCaseHeapUsage(XmlReader reader) {
            if (ReadHelper.HandleEmptyElement(reader, "WorstCaseHeapUsage"))
            {
                return null;
            }

            ImpEntities.WorstCaseHeapUsage wch = new ImpEntities.WorstCaseHeapUsage(ReadHelper.dummyOr);

            ReadHeapUsage(wch, reader);
            ReadHelper.ReadFields(wch, primitivesWorstCaseHeapUsage, reader, typeof(ImpEntities.WorstCaseHeapUsage));

            context.InitCallList.Add(wch);

            reader.ReadEndElement();
            return wch;
        }
        /// <summary>
        /// Plain fields of MeasuredHeapUsage, the same four names used by MeasuredStackUsage.
        /// </summary>
        static string[] primitivesMeasuredHeapUsage = new string[] {
            "averageMemoryConsumption",
            "maximumMemoryConsumption",
            "minimumMemoryConsumption",
            "testPattern"
        };
        /// <summary>
        /// Writes the heap-usage layer followed by the measured memory figures and the test
        /// pattern.
        /// </summary>
        internal static void WriteMeasuredHeapUsage(ImpEntities.MeasuredHeapUsage entity, XmlWriter writer) {
            writer.WriteStartElement("MeasuredHeapUsage");

            if (entity != null) {
                WriteHeapUsage(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesMeasuredHeapUsage, writer, typeof(ImpEntities.MeasuredHeapUsage));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the heap-usage layer and then the measured fields, in writer order.
        /// </summary>
        internal ImpEntities.MeasuredHeapUsage ReadMeasuredHeapUsage(XmlReader reader) {
            if (ReadHelper.HandleEmptyElement(reader, "MeasuredHeapUsage"))
            {
                return null;
            }

            ImpEntities.MeasuredHeapUsage meh = new ImpEntities.MeasuredHeapUsage(ReadHelper.dummyOr);

            ReadHeapUsage(meh, reader);
            ReadHelper.ReadFields(meh, primitivesMeasuredHeapUsage, reader, typeof(ImpEntities.MeasuredHeapUsage));

            context.InitCallList.Add(meh);

            reader.ReadEndElement();
            return meh;
        }
        /// <summary>
        /// Bounds of WorstCaseExecutionTime; this type has no average or test pattern field.
        /// </summary>
        static string[] primitivesWorstCaseExecutionTime = new string[] {
            "maximumExecutionTime",
            "minimumExecutionTime"
        };
        /// <summary>
        /// Writes the ExecutionTime layer and then the maximum and minimum times.
        /// </summary>
        internal static void WriteWorstCaseExecutionTime(ImpEntities.WorstCaseExecutionTime entity, XmlWriter writer) {
            writer.WriteStartElement("WorstCaseExecutionTime");

            if (entity != null) {
                WriteExecutionTime(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesWorstCaseExecutionTime, writer, typeof(ImpEntities.WorstCaseExecutionTime));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the entity to owner, then reads the ExecutionTime layer and the two bounds.
        /// </summary>
        internal ImpEntities.WorstCaseExecutionTime ReadWorstCaseExecutionTime(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "WorstCaseExecutionTime"))
            {
                return null;
            }

            ImpEntities.WorstCaseExecutionTime eet = new ImpEntities.WorstCaseExecutionTime(ReadHelper.dummyOr);
            eet.TrySetOwner(owner, null);

            ReadExecutionTime(eet, reader);
            ReadHelper.ReadFields(eet, primitivesWorstCaseExecutionTime, reader, typeof(ImpEntities.WorstCaseExecutionTime));

            context.InitCallList.Add(eet);

            reader.ReadEndElement();
            return eet;
        }
        /// <summary>
        /// Plain fields of SimulatedExecutionTime, the same four names used by
        /// MeasuredExecutionTime.
        /// </summary>
        static string[] primitivesSimulatedExecutionTime = new string[] {
            "averageExecutionTime",
            "maximumExecutionTime",
            "minimumExecutionTime",
            "testPattern"
        };
        /// <summary>
        /// Writes the ExecutionTime layer and then the four simulated-time fields.
        /// </summary>
        internal static void WriteSimulatedExecutionTime(ImpEntities.SimulatedExecutionTime entity, XmlWriter writer) {
            writer.WriteStartElement("SimulatedExecutionTime");

            if (entity != null) {
                WriteExecutionTime(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesSimulatedExecutionTime, writer, typeof(ImpEntities.SimulatedExecutionTime));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the entity to owner, then reads the ExecutionTime layer and the four fields.
        /// </summary>
        internal ImpEntities.SimulatedExecutionTime ReadSimulatedExecutionTime(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "SimulatedExecutionTime"))
            {
                return null;
            }

            ImpEntities.SimulatedExecutionTime eet = new ImpEntities.SimulatedExecutionTime(ReadHelper.dummyOr);
            eet.TrySetOwner(owner, null);

            ReadExecutionTime(eet, reader);
            ReadHelper.ReadFields(eet, primitivesSimulatedExecutionTime, reader, typeof(ImpEntities.SimulatedExecutionTime));

            context.InitCallList.Add(eet);

            reader.ReadEndElement();
            return eet;
        }
        /// <summary>
        /// The free-text estimate of RoughEstimateOfExecutionTime, written after the ExecutionTime
        /// layer.
        /// </summary>
        static string[] primitivesRoughEstimateOfExecutionTime = new string[] {
            "estimationDescription"
        };
        /// <summary>
        /// Writes the ExecutionTime layer and then estimationDescription.
        /// </summary>
        internal static void WriteRoughEstimateOfExecutionTime(ImpEntities.RoughEstimateOfExecutionTime entity, XmlWriter writer) {
            writer.WriteStartElement("RoughEstimateOfExecutionTime");

            if (entity != null) {
                WriteExecutionTime(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesRoughEstimateOfExecutionTime, writer, typeof(ImpEntities.RoughEstimateOfExecutionTime));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the entity to owner, then reads the ExecutionTime layer and
        /// estimationDescription.
        /// </summary>
        internal ImpEntities.RoughEstimateOfExecutionTime ReadRoughEstimateOfExecutionTime(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "RoughEstimateOfExecutionTime"))
            {
                return null;
            }

            ImpEntities.RoughEstimateOfExecutionTime reot = new ImpEntities.RoughEstimateOfExecutionTime(ReadHelper.dummyOr);
            reot.TrySetOwner(owner, null);

            ReadExecutionTime(reot, reader);
            ReadHelper.ReadFields(reot, primitivesRoughEstimateOfExecutionTime, reader, typeof(ImpEntities.RoughEstimateOfExecutionTime));

            context.InitCallList.Add(reot);

            reader.ReadEndElement();
            return reot;
        }
        /// <summary>
        /// Layer shared by the four execution-time types. In order it writes the hardware-based
        /// consumption, the exterrnalLibrary list of object references, the memorySectionLocations
        /// list and the Runnable reference. These list element names must match the strings in
        /// ReadExecutionTime character for character.
        /// </summary>
        internal static void WriteExecutionTime(ImpEntities.ExecutionTime entity, XmlWriter writer) {
            WriteHardwareBasedResourceConsumption((ImpEntities.HardwareBasedResourceConsumption)entity, writer);
            WriteHelper.WriteList(entity.ExterrnalLibrary, writer, CoreSerializer.WriteObjectReference, "exterrnalLibrary");
            WriteHelper.WriteList(entity.MemorySectionLocations, writer, WriteMemorySectionLocation, "memorySectionLocations");
            CoreSerializer.WriteObjectReference(entity.Runnable, writer);
        }

        /// <summary>
        /// List items are created with ReadNewObjectReference, one new reference per element. The
        /// single Runnable reference is filled in place with ReadExistingObjectReference.
        /// </summary>
        internal void ReadExecutionTime(ImpEntities.ExecutionTime entity, XmlReader reader) {
            ReadHardwareBasedResourceConsumption(entity, reader);
            ReadHelper.ReadList(entity, entity.ExterrnalLibrary, reader, parent.CoreSerializer.ReadNewObjectReference, "exterrnalLibrary");
            ReadHelper.ReadList(entity, entity.MemorySectionLocations, reader, ReadMemorySectionLocation, "memorySectionLocations");
            parent.CoreSerializer.ReadExistingObjectReference(entity.Runnable, reader);
        }
        /// <summary>
        /// Base layer of every heap, stack and execution-time entity: named-entity data, the Ecu
        /// reference, a HardwareConfiguration element and a SoftwareContext element. Both elements
        /// are written even when empty, because their writers emit an empty element for null.
        /// </summary>
        internal static void WriteHardwareBasedResourceConsumption(ImpEntities.HardwareBasedResourceConsumption entity, XmlWriter writer) {
            WriteResourceConsumptionBase(entity, writer);
            CoreSerializer.WriteObjectReference(entity.Ecu, writer);
            WriteHardwareConfiguration(entity.HardwareConfiguration, writer);
            WriteSoftwareContext(entity.SoftwareContext, writer);
        }

        internal void ReadHardwareBasedResourceConsumption(ImpEntities.HardwareBasedResourceConsumption entity, XmlReader reader) {
            ReadResourceConsumptionBase(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.Ecu, reader);
            // Stores the result in the non-public instance field hardwareConfiguration through
            // reflection rather than a property. If that field is renamed, InvokeMember throws
            // MissingFieldException during import. The argument is evaluated first, so the
            // HardwareConfiguration element is consumed before SoftwareContext, as the writer
            // ordered them.
            typeof(ImpEntities.HardwareBasedResourceConsumption).InvokeMember("hardwareConfiguration", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, entity, new object[] { ReadHardwareConfiguration(reader) });
            // Sets softwareContext the same way. An empty SoftwareContext element stores null in
            // the field.
            typeof(ImpEntities.HardwareBasedResourceConsumption).InvokeMember("softwareContext", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, entity, new object[] { ReadSoftwareContext(reader) });
        }
		/// <summary>
		/// Plain fields of HardwareConfiguration, written after its identity.
		/// </summary>
		static string[] primitivesHardwareConfiguration = new string[] {
			"additionalInformation",
			"processorMode",
			"processorSpeed"
		};
		/// <summary>
		/// Writes identity and the three plain fields; for null it writes an empty element.
		/// </summary>
		internal static void WriteHardwareConfiguration(ImpEntities.HardwareConfiguration entity, XmlWriter writer) {
			writer.WriteStartElement("HardwareConfiguration");
			if (entity != null) {
				CoreSerializer.WriteIdentifiable(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesHardwareConfiguration, writer, typeof(ImpEntities.HardwareConfiguration));
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Returns null for an empty element; ReadHardwareBasedResourceConsumption then stores that
		/// null in the field. No owner is set on the result here.
		/// </summary>
		internal ImpEntities.HardwareConfiguration ReadHardwareConfiguration(XmlReader reader) {
            if (ReadHelper.HandleEmptyElement(reader, "HardwareConfiguration"))
            {
                return null;
            }
			ImpEntities.HardwareConfiguration hc = new ImpEntities.HardwareConfiguration(ReadHelper.dummyOr);
			
			parent.CoreSerializer.ReadIdentifiable(hc, reader);
			ReadHelper.ReadFields(hc, primitivesHardwareConfiguration, reader, typeof(ImpEntities.HardwareConfiguration));

            context.InitCallList.Add(hc);

			reader.ReadEndElement();
			return hc;
		}
		/// <summary>
		/// Plain fields of SoftwareContext, written after its identity.
		/// </summary>
		static string[] primitivesSoftwareContext = new string[] {
			"inputValues",
			"state"
		};
		/// <summary>
		/// Writes identity and the two plain fields; for null it writes an empty element.
		/// </summary>
		internal static void WriteSoftwareContext(ImpEntities.SoftwareContext entity, XmlWriter writer) {
			writer.WriteStartElement("SoftwareContext");
			if (entity != null) {
				CoreSerializer.WriteIdentifiable(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesSoftwareContext, writer, typeof(ImpEntities.SoftwareContext));
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Mirrors WriteSoftwareContext; an empty element gives null, and the entity is registered
		/// only when it has content.
		/// </summary>
		internal ImpEntities.SoftwareContext ReadSoftwareContext(XmlReader reader) {
            if (ReadHelper.HandleEmptyElement(reader, "SoftwareContext"))
            {
                return null;
            }
			ImpEntities.SoftwareContext sc = new ImpEntities.SoftwareContext(ReadHelper.dummyOr);

			parent.CoreSerializer.ReadIdentifiable(sc, reader);
			ReadHelper.ReadFields(sc, primitivesSoftwareContext, reader, typeof(ImpEntities.SoftwareContext));

            context.InitCallList.Add(sc);

			reader.ReadEndElement();
			return sc;
		}

        /// <summary>
        /// The resource-consumption base contributes only named-entity data, so every resource
        /// element begins with the entity's name block.
        /// </summary>
        internal static void WriteResourceConsumptionBase(ImpEntities.ResourceConsumptionBase entity, XmlWriter writer) {
            CoreSerializer.WriteNamedEntity(entity, writer);
        }

        internal void ReadResourceConsumptionBase(ImpEntities.ResourceConsumptionBase entity, XmlReader reader) {
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
        }

        /// <summary>
        /// Plain fields of CompilerDescription, written after its named-entity data.
        /// </summary>
        static string[] primitivesCompilerDescription = new string[] {
            "vendor",
            "version"
        };
        /// <summary>
        /// Null gives an empty CompilerDescription element, which ReadCompilerDescription detects
        /// with HandleEmptyElement and turns back into null.
        /// </summary>
        internal static void WriteCompilerDescription(ImpEntities.CompilerDescription entity, XmlWriter writer) {
            if (entity == null)
            {
                writer.WriteElementString("CompilerDescription", string.Empty);
                return;
            }
            writer.WriteStartElement("CompilerDescription");
            if (entity != null) {
                CoreSerializer.WriteNamedEntity(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesCompilerDescription, writer, typeof(ImpEntities.CompilerDescription));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the new description to owner, which ReadImplementationEntity passes as the
        /// implementation entity, then reads the name block and vendor and version.
        /// </summary>
        internal ImpEntities.CompilerDescription ReadCompilerDescription(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "CompilerDescription"))
            {
                return null;
            }
            ImpEntities.CompilerDescription cd = new ImpEntities.CompilerDescription(ReadHelper.dummyOr);
            cd.TrySetOwner(owner, null);
            
            parent.CoreSerializer.ReadNamedEntity(cd, reader);
            ReadHelper.ReadFields(cd, primitivesCompilerDescription, reader, typeof(ImpEntities.CompilerDescription));

            context.InitCallList.Add(cd);

            reader.ReadEndElement();
            return cd;
        }
        /// <summary>
        /// The one plain field of CodeDescriptor, written between its name block and its file list.
        /// </summary>
        static string[] primitivesCodeDescriptor = new string[] {
            "codeType"
        };
        /// <summary>
        /// Content order: named-entity data, codeType, then a CodeFileURIs list of file elements
        /// written by the software-system serializer.
        /// </summary>
        internal static void WriteCodeDescriptor(object entity, XmlWriter writer) {
            writer.WriteStartElement("CodeDescriptor");
            if (entity != null) {
                CoreSerializer.WriteNamedEntity(entity as ImpEntities.CodeDescriptor, writer);
                WriteHelper.WritePlainData(entity, primitivesCodeDescriptor, writer, typeof(ImpEntities.CodeDescriptor));
                ImpEntities.CodeDescriptor cdesc = entity as ImpEntities.CodeDescriptor;
                WriteHelper.WriteList(cdesc.CodeFileURIs, writer, SoftwareSystemSerializer.WriteXSoftwareSystemFile, "CodeFileURIs");
            }
            writer.WriteEndElement();

        }
        /// <summary>
        /// Attaches the descriptor to owner and passes it as the owner of the file list, so each
        /// code file is read with the descriptor as its context.
        /// </summary>
        internal ImpEntities.CodeDescriptor ReadCodeDescriptor(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "CodeDescriptor"))
            {
                return null;
            }
            ImpEntities.CodeDescriptor cde = new ImpEntities.CodeDescriptor(ReadHelper.dummyOr);
            cde.TrySetOwner(owner, null);

            parent.CoreSerializer.ReadNamedEntity(cde, reader);
            ReadHelper.ReadFields(cde, primitivesCodeDescriptor, reader, typeof(ImpEntities.CodeDescriptor));
            ReadHelper.ReadList(cde, cde.CodeFileURIs, reader, parent.SoftwareSystemSerializer.ReadXSoftwareSystemFile, "CodeFileURIs");

            context.InitCallList.Add(cde);

            reader.ReadEndElement();
            return cde;
        }
        /// <summary>
        /// Writes identity and then the reference to the software memory section. A value that is
        /// not a MemorySectionLocation gives an empty element.
        /// </summary>
        internal static void WriteMemorySectionLocation(object entity_, XmlWriter writer) {
            ImpEntities.MemorySectionLocation msl = entity_ as ImpEntities.MemorySectionLocation;
            writer.WriteStartElement("MemorySectionLocation");

            if (msl != null) {
                CoreSerializer.WriteIdentifiable(msl, writer);
                CoreSerializer.WriteObjectReference(msl.SoftwareMemorySection, writer);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Attaches the location to owner, reads identity and then fills the existing
        /// SoftwareMemorySection reference, in writer order.
        /// </summary>
        internal ImpEntities.MemorySectionLocation ReadMemorySectionLocation(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) {
            if (ReadHelper.HandleEmptyElement(reader, "MemorySectionLocation"))
            {
                return null;
            }

            ImpEntities.MemorySectionLocation mloc = new ImpEntities.MemorySectionLocation(ReadHelper.dummyOr);
            mloc.TrySetOwner(owner, null);

            parent.CoreSerializer.ReadIdentifiable(mloc, reader);
            parent.CoreSerializer.ReadExistingObjectReference(mloc.SoftwareMemorySection, reader);

            context.InitCallList.Add(mloc);

            reader.ReadEndElement();
            return mloc;
        }
    }
}
