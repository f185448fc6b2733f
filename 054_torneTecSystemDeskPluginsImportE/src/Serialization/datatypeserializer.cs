/*
 * Converts data type entities (data types, their struct elements, limits, scalings, scaling types,
 * units and four kinds of value conversion) to and from XML. Each static Write method emits one
 * element named after the entity type and fills it with the entity's base data, its listed
 * primitive members and then its nested entities, leaving the element empty when the entity is
 * null. Each Read instance method consumes that same layout in the same order. It returns null for
 * an empty element, otherwise it builds the entity, attaches an owner, registers it in the shared
 * context's InitCallList and consumes the end element. Several private fields are set or read
 * through reflection. A DataType listed in the writer's excludeList is read back as a Guid id that
 * callers resolve.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// Write methods are static and need only the writer. Read methods are instance methods because
    /// they reach sibling serializers through parent and register entities in the conversion
    /// context.
    /// </summary>
    internal class DataTypeSerializer
    {
        #region primitives
        /// <summary>
        /// Each array names the members that WriteHelper.WritePlainData and ReadHelper.ReadFields
        /// handle for one entity type. The same array serves both directions, so a name added or
        /// removed here changes the writer and the reader together.
        /// </summary>
        private static string[] primitivesLimit = { "limitValue", "valueIncluded" };
        private static string[] primitivesConversionWithTable = { "useInterpolation" };
        private static string[] primitivesDataType = { "allowNaN", "arrayWidth", "baseType", "createTypedef", "encoding" };
        private static string[] primitivesLinearConversion = { "lsb", "offset" };
        private static string[] primitivesSymbolValuePair = { "internalPhysicalValue", "symbolValue" };
        private static string[] primitivesSymbolicConversion = { "defaultText" };
        private static string[] primitivesPhysicalInternalValuePair = { "internalValue", "physicalValue" };
        private static string[] primitivesScalingType = { "displayFormat", "scalingIdentity" };
        private static string[] primitivesUnit = { "ampere", "candela", "gradient", "kelvin", "kilogram", "meter", "mole", "offset", "second" };
        private static string[] primititvesDataTypeStructElement = { "arrayWidth" };
        #endregion
        /// <summary>
        /// Taken once from parent in the constructor. Every Read method adds the entity it builds
        /// to its InitCallList.
        /// </summary>
        private ThisConversionContext context;
        private ImportEntryClass parent;

        internal DataTypeSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            // The context reference is copied once here, so later reads keep using this instance
            // even if parent.Context is replaced afterwards.
            this.context = parent.Context;
        }

        #region Limit

        /// <summary>
        /// A null limit still produces a Limit element, with no children. ReadLimit maps that empty
        /// element back to null.
        /// </summary>
        internal static void WriteLimit(Limit? entity, XmlWriter writer)
        {
            writer.WriteStartElement("Limit");
            if (entity != null)
            {
                WriteHelper.WritePlainData(entity, primitivesLimit, writer, typeof(Limit));
            }

            writer.WriteEndElement();
        }

        internal Limit? ReadLimit(XmlReader reader)
        {
            if (ReadHelper.HandleEmptyElement(reader, "Limit"))
            {
                return null;
            }

            Limit? entity = null; 
            // The two children are read by position, not by name: first a double, then a string
            // passed to Boolean.Parse. Boolean.Parse throws FormatException for anything other
            // than true or false, ignoring case and surrounding whitespace, so the children must
            // arrive in that order and with those forms.
            entity = new Limit(reader.ReadElementContentAsDouble(), Boolean.Parse(reader.ReadElementContentAsString()));

            // Consumes the closing Limit tag. This throws if any child element is left unread.
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region Scaling

        /// <summary>
        /// The part's own entity data is always written. The ScalingType is written inline only
        /// when EntityTypeAccess is Empty, so the reader must test for it by name.
        /// </summary>
        internal static void WriteScalingPart(ScalingPart entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("ScalingPart");
            if (entity != null)
            {
                CoreSerializer.WriteEntityPart(entity, writer);
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Empty)
                {
                    WriteScalingType(entity.ScalingEntityType, writer);
                }

            }
            writer.WriteEndElement();
        }

        internal ScalingPart ReadScalingPart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ScalingPart"))
            {
                return null;
            }

            ScalingPart entity = null;
            // Constructed with ReadHelper.dummyOr, as every entity built in this file is. The real
            // content is filled in by the reads that follow.
            entity = new ScalingPart(ReadHelper.dummyOr);
            // The owner is attached before any nested data is read, and the part itself is then
            // passed as owner to ReadScalingType.
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadEntityPart(entity, reader);

            #region ScalingType

            // An inline ScalingType appears only when the writer saw Empty access. Otherwise the
            // next node is the closing tag and entityType stays unset.
            if (reader.Name == "ScalingType")
            {
                // Stores the scaling type in EntityPart's non-public entityType field. Renaming
                // that field makes InvokeMember throw MissingFieldException at run time.
                typeof(EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new Object[] { parent.DataTypeSerializer.ReadScalingType(reader, entity) });
            }
            #endregion
            context.InitCallList.Add(entity);
            // Consumes the closing ScalingPart tag. ReadEndElement throws XmlException if the
            // reader is not on an end tag, so every child the writer emitted must already be read.
            reader.ReadEndElement();
            return entity;
        }

        #endregion
        
        #region DataTypePart
        
        /// <summary>
        /// Same shape as WriteScalingPart, except the inline DataType receives excludeList. An
        /// excluded type is therefore written in reference form instead of in full.
        /// </summary>
        internal static void WriteDataTypePart(DataTypePart entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("DataTypePart");
            if (entity != null)
            {
                SoftwareSystemSerializer.WriteSoftwareSystemEntityPart(entity, writer);
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Empty)
                {
                    WriteDataType(entity.DataTypeEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        internal DataTypePart ReadDataTypePart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataTypePart"))
            {
                return null;
            }

            DataTypePart entity = new DataTypePart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityPart(entity, reader);

            #region DataType

            // The DataType child is optional, because it is written only for parts with Empty
            // access.
            if (reader.Name == "DataType")
            {
                Guid id;
                // The id is non-empty only when the element marks an excluded type. In that case
                // dataType is null.
                DataType dataType = ReadDataType(reader, entity, out id);
                if (id != Guid.Empty)
                {
                    // reference already exists
                    ReadHelper.SetReference(entity.DataTypeLibraryReference, id, typeof(DataType));

                    // ReadDataType returns early in the excluded case without reaching its own
                    // ReadEndElement, so the closing DataType tag is consumed here. The closing
                    // DataTypePart tag is then consumed below.
                    reader.ReadEndElement();
                }
                else
                {
                    // An empty DataType element gives an empty id and a null dataType, so
                    // entityType is set to null here.
                    typeof(EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new Object[] { dataType });
                }
            }

            #endregion
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Writes the base shared by all four conversion kinds: identifiable data followed by
        /// DefaultValue. Each concrete writer calls this first, and ReadConversion reads the same
        /// two items in the same order.
        /// </summary>
        private static void WriteConversion(Conversion entity, XmlWriter writer)
        {
            CoreSerializer.WriteIdentifiable(entity, writer);
            VariableSerializer.WriteConstantValueEntry(entity.DefaultValue, writer);
        }

        internal void ReadConversion(Conversion entity, XmlReader reader)
        {
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            // The conversion itself becomes the owner of its default value.
            entity.DefaultValue = parent.VariableSerializer.ReadConstantValueEntry(reader, entity);
        }

        #endregion

        #region ConversionWithTable

        internal static void WriteConversionWithTable(ConversionWithTable entity, XmlWriter writer)
        {
            writer.WriteStartElement("ConversionWithTable");

            if (entity != null)
            {
                WriteConversion(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesConversionWithTable, writer, typeof(ConversionWithTable));
                // The table goes last, after useInterpolation. Each row is written by
                // WritePhysicalInternalValuePair inside a ConversionTable list element.
                WriteHelper.WriteList(entity.ConversionTable, writer, new WriteDelegate(WritePhysicalInternalValuePair), "ConversionTable");
            }
            writer.WriteEndElement();
        }

        internal ConversionWithTable ReadConversionWithTable(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ConversionWithTable"))
            {
                return null;
            }

            ConversionWithTable entity = new ConversionWithTable(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.DataTypeSerializer.ReadConversion(entity, reader);
            // Reads useInterpolation. It must follow ReadConversion to match the writer's order.
            ReadHelper.ReadFields(entity, primitivesConversionWithTable, reader, typeof(ConversionWithTable));

            // Table rows are read back with ReadPhysicalInternalValuePair, mirroring the delegate
            // the writer uses.
            ReadHelper.ReadList(entity, entity.ConversionTable, reader, new ReadDelegate(parent.DataTypeSerializer.ReadPhysicalInternalValuePair), "ConversionTable");

            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region DataType

        /// <summary>
        /// Takes Object so its signature matches the WriteDelegateExclude shape used for lists. Any
        /// argument that is not a DataType is cast to null and yields an empty DataType element.
        /// </summary>
        internal static void WriteDataType(Object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            DataType entity = entity_ as DataType;
            writer.WriteStartElement("DataType");

            if (entity != null)
            {
                // When HandleExcludedEntity returns true, the rest of the body is skipped and the
                // element holds only what that helper wrote. ReadDataType detects this case
                // through ReadHelper.HandleExcludedEntity.
                if (!WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
                {
                    SoftwareSystemSerializer.WriteSoftwareSystemEntityType(entity, writer);
                    WriteHelper.WritePlainData(entity, primitivesDataType, writer, typeof(DataType));
                    // Struct elements are written before the limits. Each element may write its
                    // owning DataType in turn, using the same excludeList.
                    WriteHelper.WriteList(entity.DataTypeStructElements, writer, new WriteDelegateExclude(WriteDataTypeStructElement), "DataTypeStructElements", excludeList);

                    // String types carry no limits. Example: for a String base type, the element
                    // goes straight from the struct element list to the group reference.
                    if (entity.BaseType != BaseTypeEnum.String)
                    {
                        WriteLimit(entity.MaxValue, writer);

                        WriteLimit(entity.MinValue, writer);
                    }

                    CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
                    // Scaling is always the last child. The reader fills the private scaling field
                    // from it.
                    WriteScalingPart(entity.Scaling, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Convenience overload that discards the exclusion id. Its callers cannot tell an excluded
        /// reference from an empty element, since both return null.
        /// </summary>
        internal DataType ReadDataType(XmlReader reader, HierarchicallyEntity owner)
        {
            Guid id;
            return ReadDataType(reader, owner, out id);
        }
        
        /// <summary>
        /// Returns null for an empty element and for an excluded one. Only in the excluded case is
        /// excludeId set, and the caller must then consume the closing DataType tag itself.
        /// </summary>
        internal DataType ReadDataType(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId)
        {
            excludeId = Guid.Empty;

            if (ReadHelper.HandleEmptyElement(reader, "DataType"))
            {
                return null;
            }
            if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
            {
                return null;
            }

            DataType entity = new DataType(ReadHelper.dummyOr);
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityType(entity, reader);
            // Any owner assigned while the base data was read is detached for the rest of this
            // read. It is reattached just before the closing tag is consumed.
            HierarchicallyEntity tempOwner = ReadHelper.TemporaryRemoveOwner(entity);

            // This reads baseType among the other fields. It has to come before the BaseType check
            // below, which decides whether limits are present.
            ReadHelper.ReadFields(entity, primitivesDataType, reader, typeof(DataType));

            ReadHelper.ReadList(entity, entity.DataTypeStructElements, reader, new ReadDelegate(parent.DataTypeSerializer.ReadDataTypeStructElement), "DataTypeStructElements");

            // Mirrors the writer's test. Limits are only in the stream for non-String base types,
            // so a wrong BaseType here would misalign every following read.
            if (entity.BaseType != BaseTypeEnum.String)
            {
                entity.MaxValue = ReadLimit(reader);
                entity.MinValue = ReadLimit(reader);
            }

            parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);

            // The ScalingPart is read with the new DataType as its owner and stored through
            // reflection into the non-public scaling field.
            typeof(DataType).InvokeMember("scaling", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new Object[] { ReadScalingPart(reader, entity) });

            // Registered before its owner is restored, unlike most entities here, which get their
            // owner first.
            context.InitCallList.Add(entity);
            entity.TrySetOwner(tempOwner);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region LinearConversion

        internal static void WriteLinearConversion(LinearConversion entity, XmlWriter writer)
        {
            // Writes the common conversion base and then lsb and offset, with no nested entities.
            writer.WriteStartElement("LinearConversion");

            if (entity != null)
            {
                WriteConversion(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesLinearConversion, writer, typeof(LinearConversion));
            }
            writer.WriteEndElement();
        }

        internal LinearConversion ReadLinearConversion(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "LinearConversion"))
            {
                return null;
            }
            LinearConversion entity = new LinearConversion(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // The base must be read before the fields, matching the order of WriteConversion and
            // WritePlainData in the writer.
            parent.DataTypeSerializer.ReadConversion(entity, reader);
            ReadHelper.ReadFields(entity, primitivesLinearConversion, reader, typeof(LinearConversion));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region SymbolValuePair

        /// <summary>
        /// Takes Object to fit the WriteDelegate list signature. A non-matching object becomes an
        /// empty SymbolValuePair element.
        /// </summary>
        internal static void WriteSymbolValuePair(Object entity_, XmlWriter writer)
        {
            SymbolValuePair entity = entity_ as SymbolValuePair;
            writer.WriteStartElement("SymbolValuePair");

            if (entity != null)
            {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesSymbolValuePair, writer, typeof(SymbolValuePair));
            }
            writer.WriteEndElement();
        }

        internal SymbolValuePair ReadSymbolValuePair(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SymbolValuePair"))
            {
                return null;
            }
            SymbolValuePair entity = new SymbolValuePair(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesSymbolValuePair, reader, typeof(SymbolValuePair));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region SymbolicConversion

        internal static void WriteSymbolicConversion(SymbolicConversion entity, XmlWriter writer)
        {
            writer.WriteStartElement("SymbolicConversion");

            if (entity != null)
            {
                WriteConversion(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesSymbolicConversion, writer, typeof(SymbolicConversion));
                // The symbol table follows defaultText. Each entry is written by
                // WriteSymbolValuePair.
                WriteHelper.WriteList(entity.SymbolConversionTable, writer, new WriteDelegate(WriteSymbolValuePair), "SymbolConversionTable");
            }
            writer.WriteEndElement();
        }

        internal SymbolicConversion ReadSymbolicConversion(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SymbolicConversion"))
            {
                return null;
            }
            SymbolicConversion entity = new SymbolicConversion(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.DataTypeSerializer.ReadConversion(entity, reader);
            ReadHelper.ReadFields(entity, primitivesSymbolicConversion, reader, typeof(SymbolicConversion));

            // Entries are read by ReadSymbolValuePair with the conversion as owner, mirroring the
            // writer's delegate.
            ReadHelper.ReadList(entity, entity.SymbolConversionTable, reader, new ReadDelegate(ReadSymbolValuePair), "SymbolConversionTable");

            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region PhysicalInternalValuePair

        /// <summary>
        /// Takes Object to fit the WriteDelegate list signature used for ConversionTable.
        /// </summary>
        internal static void WritePhysicalInternalValuePair(Object entity_, XmlWriter writer)
        {
            PhysicalInternalValuePair entity = entity_ as PhysicalInternalValuePair;
            writer.WriteStartElement("PhysicalInternalValuePair");

            if (entity != null)
            {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesPhysicalInternalValuePair, writer, typeof(PhysicalInternalValuePair));
            }
            writer.WriteEndElement();
        }

        internal PhysicalInternalValuePair ReadPhysicalInternalValuePair(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PhysicalInternalValuePair"))
            {
                return null;
            }
            PhysicalInternalValuePair entity = new PhysicalInternalValuePair(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesPhysicalInternalValuePair, reader, typeof(PhysicalInternalValuePair));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region RationalConversion

        internal static void WriteRationalConversion(RationalConversion entity, XmlWriter writer)
        {
            writer.WriteStartElement("RationalConversion");

            if (entity != null)
            {
                WriteConversion(entity, writer);
                // Coefficients are written with invariant formatting, so the decimal separator is
                // always a period whatever the machine culture. Example: 1.5 becomes "1.5", never
                // "1,5". Both arrays need at least three elements, or indexing throws.
                writer.WriteElementString("Denominator0", entity.Denominator[0].ToString(NumberFormatInfo.InvariantInfo));
                writer.WriteElementString("Denominator1", entity.Denominator[1].ToString(NumberFormatInfo.InvariantInfo));
                writer.WriteElementString("Denominator2", entity.Denominator[2].ToString(NumberFormatInfo.InvariantInfo));
                writer.WriteElementString("Numerator0", entity.Numerator[0].ToString(NumberFormatInfo.InvariantInfo));
                writer.WriteElementString("Numerator1", entity.Numerator[1].ToString(NumberFormatInfo.InvariantInfo));
                writer.WriteElementString("Numerator2", entity.Numerator[2].ToString(NumberFormatInfo.InvariantInfo));
            }
            writer.WriteEndElement();
        }

        internal RationalConversion ReadRationalConversion(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "RationalConversion"))
            {
                return null;
            }
            RationalConversion entity = new RationalConversion(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.DataTypeSerializer.ReadConversion(entity, reader);

            // The six values are taken in document order: three denominators, then three
            // numerators. Element names are not used to place them, so this order must match the
            // writer exactly.
            double denominator0 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);
            double denominator1 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);
            double denominator2 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);
            double numerator0 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);
            double numerator1 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);
            double numerator2 = ReadHelper.ReadElementQuirkyContentAsDouble(reader);

            // CheckSetRational takes numerator and denominator interleaved per index, not in file
            // order. When it rejects the values, nothing is applied and the conversion keeps its
            // constructed coefficients, but it is still registered and returned.
            if (entity.CheckSetRational(numerator0, denominator0, numerator1, denominator1, numerator2, denominator2, null))
            {
                entity.SetRational(numerator0, denominator0, numerator1, denominator1, numerator2, denominator2);
            }

            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region ScalingType

        internal static void WriteScalingType(Object entity_, XmlWriter writer)
        {
            ScalingType entity = entity_ as ScalingType;
            writer.WriteStartElement("ScalingType");
            if (entity != null)
            {
                CoreSerializer.WriteEntityType(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesScalingType, writer, typeof(ScalingType));
                // Both conversion slots always produce an element, because WriteConversionEntry
                // writes an empty Conversion element for null. The reader can therefore read
                // exactly two entries.
                WriteConversionEntry(entity.InternalToPhysConversion, writer);
                WriteConversionEntry(entity.PhysToInternalConversion, writer);
                CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
                // Unit comes last, after the package group reference.
                WriteUnit(entity.Unit, writer);
            }
            writer.WriteEndElement();
        }

        internal ScalingType ReadScalingType(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ScalingType"))
            {
                return null;
            }

            ScalingType entity = new ScalingType(ReadHelper.dummyOr);
            parent.CoreSerializer.ReadEntityType(entity, reader);
            // As in ReadDataType, the owner from the base data is detached during the nested reads
            // and restored before the closing tag.
            HierarchicallyEntity tempOwner = ReadHelper.TemporaryRemoveOwner(entity);

            ReadHelper.ReadFields(entity, primitivesScalingType, reader, typeof(ScalingType));
            // Both conversions are read in the writer's order, internal-to-physical first, with
            // the scaling type as their owner.
            entity.InternalToPhysConversion = parent.DataTypeSerializer.ReadConversionEntry(reader, entity);
            entity.PhysToInternalConversion = parent.DataTypeSerializer.ReadConversionEntry(reader, entity);

            // The group reference is read into a fresh ObjectReference for PackageGroup. It is
            // assigned to the entity only after the unit has been read.
            ObjectReference packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
            parent.CoreSerializer.ReadGroupReference(packageGroupReference, reader);
            entity.Unit = parent.DataTypeSerializer.ReadUnit(reader, entity);

            entity.PackageGroupReference = packageGroupReference;
            context.InitCallList.Add(entity);
            entity.TrySetOwner(tempOwner);
            reader.ReadEndElement();
            return entity;
        }

        #endregion

        #region Unit

        internal static void WriteUnit(Unit entity, XmlWriter writer)
        {
            writer.WriteStartElement("Unit");

            if (entity != null)
            {
                CoreSerializer.WriteNamedEntity(entity, writer);
                // The unit's primitive members follow its named-entity data, in the order given by
                // primitivesUnit.
                WriteHelper.WritePlainData(entity, primitivesUnit, writer, typeof(Unit));
            }
            writer.WriteEndElement();
        }

        internal Unit ReadUnit(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "Unit"))
            {
                return null;
            }

            Unit entity = new Unit(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            ReadHelper.ReadFields(entity, primitivesUnit, reader, typeof(Unit));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region DataTypeStructElement

        /// <summary>
        /// Takes Object to fit WriteDelegateExclude. The element holds its named data, arrayWidth,
        /// its own DataTypePart, and then the DataType that owns it.
        /// </summary>
        internal static void WriteDataTypeStructElement(Object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            DataTypeStructElement entity = entity_ as DataTypeStructElement;
            writer.WriteStartElement("DataTypeStructElement");

            if (entity != null)
            {
                CoreSerializer.WriteNamedEntity(entity, writer);
                WriteHelper.WritePlainData(entity, primititvesDataTypeStructElement, writer, typeof(DataTypeStructElement));
                WriteDataTypePart(entity.DataType, writer, excludeList);
                // Reads the non-public dataTypeOwner field through reflection. The as cast yields
                // null if the field holds something else.
                DataType dataTypeOwner = typeof(DataTypeStructElement).InvokeMember("dataTypeOwner", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, entity, new Object[] { }) as DataType;
                // Whether the owner is written in full or in reference form depends on
                // excludeList, through WriteDataType's HandleExcludedEntity check.
                WriteDataType(dataTypeOwner, writer, excludeList);
            }
            writer.WriteEndElement();
        }

        internal DataTypeStructElement ReadDataTypeStructElement(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataTypeStructElement"))
            {
                return null;
            }

            DataTypeStructElement entity = new DataTypeStructElement(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            ReadHelper.ReadFields(entity, primititvesDataTypeStructElement, reader, typeof(DataTypeStructElement));

            // The element's DataTypePart is read with the element as owner and stored into the
            // non-public dataType field.
            typeof(DataTypeStructElement).InvokeMember("dataType", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new Object[] { ReadDataTypePart(reader, entity) });

            // The writer always emits this element, possibly empty. An empty one gives a null
            // owner and an empty id.
            if (reader.Name == "DataType")
            {
                Guid id;
                DataType dataTypeOwner = ReadDataType(reader, entity, out id);
                if (id != Guid.Empty)
                {
                    // the owner was stored as a reference: the enclosing type being read, or
                    // a type already in the project
                    DataType enclosing = owner as DataType;
                    // When the element is read under an owner that is not a DataType, enclosing is
                    // null and the lookup goes straight to Identifiable.GetObject by type and id.
                    dataTypeOwner = enclosing != null && enclosing.Id == id ? enclosing : Identifiable.GetObject(typeof(DataType), id) as DataType;
                    // Consumes the closing DataType tag left open by ReadDataType's excluded-case
                    // early return.
                    reader.ReadEndElement();
                }

                // Stored even when null, so an empty DataType element clears the owner field.
                typeof(DataTypeStructElement).InvokeMember("dataTypeOwner", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new Object[] { dataTypeOwner });
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #endregion


        #region General

        /// <summary>
        /// Chooses the writer by the object's runtime type. Each writer emits an element named
        /// after its conversion kind, which is the name ReadConversionEntry switches on.
        /// </summary>
        internal static void WriteConversionEntry(Object entity, XmlWriter writer)
        {
            if (entity == null)
            {
                // An empty Conversion element marks a null slot, so the reader still finds one
                // element in each conversion position.
                writer.WriteElementString("Conversion", String.Empty);
                return;
            }
            else if (entity is ConversionWithTable)
            {
                DataTypeSerializer.WriteConversionWithTable(entity as ConversionWithTable, writer);
            }
            else if (entity is LinearConversion)
            {
                DataTypeSerializer.WriteLinearConversion(entity as LinearConversion, writer);
            }
            else if (entity is RationalConversion)
            {
                DataTypeSerializer.WriteRationalConversion(entity as RationalConversion, writer);
            }
            else if (entity is SymbolicConversion)
            {
                DataTypeSerializer.WriteSymbolicConversion(entity as SymbolicConversion, writer);
            }
        }

        internal Conversion ReadConversionEntry(XmlReader reader, HierarchicallyEntity owner)
        {
            // Dispatches on the current element's name. For any name not listed, it returns null
            // and leaves the reader where it is.
            switch (reader.Name)
            {
                case "ConversionWithTable":
                    return parent.DataTypeSerializer.ReadConversionWithTable(reader, owner);
                case "LinearConversion":
                    return parent.DataTypeSerializer.ReadLinearConversion(reader, owner);
                case "RationalConversion":
                    return parent.DataTypeSerializer.ReadRationalConversion(reader, owner);
                case "SymbolicConversion":
                    return parent.DataTypeSerializer.ReadSymbolicConversion(reader, owner);
                case "Conversion": // Empty element
                    // A single Read is enough because the writer emits this element with no
                    // content.
                    reader.Read(); // Skip <Conversion />
                    return null;
            }
            return null;
        }

        #endregion
    }
}
