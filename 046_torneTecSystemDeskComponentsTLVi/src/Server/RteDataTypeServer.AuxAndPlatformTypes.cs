using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Manager for all RTE DataTypes.
    /// </summary>
    public static partial class RteDataTypeServer
    {
        #region Methods

        /// <summary>
        /// Copies <see cref="RteDataType"/> and adapts it as specified.
        /// </summary>
        /// <param name="targetDataElement">Target data element.</param>
        /// <param name="sourceDataElement">Source data element.</param>
        /// <returns>True, if adaption succeeded.</returns>
        private static bool CopyInitValuesAndScalings(RteDataElementBase targetDataElement, RteDataElementBase sourceDataElement)
        {
            bool success = true;

            // The cast assumes the source is a port element; any other RteDataElementBase throws
            // InvalidCastException here. The port direction decides below whether init values and
            // scalings are merged.
            RtePortDirection portDirection = ((RtePortElement)sourceDataElement).Owner.Direction;
            RteDataElementBaseWithInitValues sourceElementWithInitValue = sourceDataElement as RteDataElementBaseWithInitValues;
            RteDataElementBaseWithInitValues targetElementWithInitValue = targetDataElement as RteDataElementBaseWithInitValues;

            // Only entered when the source has a width, on the element or its data type, and the
            // target either has none or differs from one of them. Example: source element width 4
            // and target width 4 skips the block; target width 8 enters it.
            if ((sourceDataElement.Width != null || sourceDataElement.DataType.Width != null)
                && (targetDataElement.Width == null
                    || (sourceDataElement.Width != null && targetDataElement.Width != sourceDataElement.Width)
                    || (sourceDataElement.DataType.Width != null && targetDataElement.Width != sourceDataElement.DataType.Width)
                    )
                )
            {
                // The target's own width is never overwritten. A width that differs from the
                // source is reported as a failure and the target keeps its value.
                if (targetDataElement.Width == null)
                {
                    // No Width in Target was explicitly defined, take the Width of the source
                    if (sourceDataElement.Width != null)
                    {
                        // The element's own width is preferred over the data type's width.
                        targetDataElement.Width = sourceDataElement.Width;
                    }
                    else // uses source.DataType.Width
                    {
                        targetDataElement.Width = sourceDataElement.DataType.Width;
                    }
                }
                else
                {
                    // Different Widths in RteDataElement (Source) and DataType (Source), compare original values!
                    success = MessageService.SuccessFalse;
                }
            }

            // InitValues of DataElement are copied to add RteComponentType. Required for the RteProvided/RequiredDataElement and TLProvidedDataIn/RequiredDataOut comparison.
            if ((portDirection == RtePortDirection.Provided && sourceElementWithInitValue != null && sourceElementWithInitValue.InitValue != null && (targetElementWithInitValue == null || targetElementWithInitValue.InitValue == null))
                || portDirection == RtePortDirection.Required)
            {
                // Add InitValue info from the Source DataType to Target if necessary.
                if (sourceElementWithInitValue != null && sourceElementWithInitValue.InitValue != null && targetElementWithInitValue != null)
                {
                    // The target's own init value takes precedence. The source's value is only
                    // copied when the target has none.
                    if (targetElementWithInitValue.InitValue == null)
                    {
                        // In the case where both the DataType and the RteDataElement have InitValues, the RteDataElement's take precedence. So should only fall through here if there are none for the RteDataElement.
                        targetElementWithInitValue.InitValue = sourceElementWithInitValue.InitValue;
                    }
                    else if (targetElementWithInitValue.InitValue != sourceElementWithInitValue.InitValue)
                    {
                        // In this case, the source would be the RteDataType (addtitional type) and target would be the original RteDataElement.
                        if (targetElementWithInitValue.InitValue.Values.Count != sourceElementWithInitValue.InitValue.Values.Count)
                        {
                            // Init values of different length cannot be reconciled, so the merge
                            // is marked as failed.
                            success = MessageService.SuccessFalse;
                        }
                        else
                        {
                            // Values are compared position by position. Any single difference
                            // marks the merge as failed, and the loop still visits every index.
                            for (int i = 0; i < targetElementWithInitValue.InitValue.Values.Count; i++)
                            {
                                if (targetElementWithInitValue.InitValue.Values[i] != sourceElementWithInitValue.InitValue.Values[i])
                                {
                                    success = MessageService.SuccessFalse;
                                }
                            }
                        }
                    }
                }

                // Add scalings from DataType if RteDataElement has not defined his own
                if (sourceDataElement.DataType.Scalings != null && sourceDataElement.DataType.Scalings.Count > 0)
                {
                    // Scalings from the source's data type win over the source element's own
                    // scalings. In either case they are only added when the target has no scalings
                    // yet, so existing target scalings are never mixed with copied ones.
                    if (targetDataElement.Scalings == null || targetDataElement.Scalings.Count == 0)
                    {
                        foreach (var scaling in sourceDataElement.DataType.Scalings)
                        {
                            targetDataElement.AddScaling(scaling);
                        }
                    }
                }
                else if (sourceDataElement.Scalings != null && sourceDataElement.Scalings.Count > 0)
                {
                    // Reached only when the source data type has no scalings; then the source
                    // element's own scalings are used.
                    if (targetDataElement.Scalings == null || targetDataElement.Scalings.Count == 0)
                    {
                        foreach (var scaling in sourceDataElement.Scalings)
                        {
                            targetDataElement.AddScaling(scaling);
                        }
                    }
                }
            }

            // True unless a width or init value conflict was found. Copies made before a conflict
            // stay on the target.
            return success;
        }

        /// <summary>
        /// Creates a <see cref="RteDataElement"/> to address all <see cref="AuxType"/> of a given name and <see cref="RteDataType"/>.
        /// </summary>
        /// <param name="name">Name of the data element to create.</param>
        /// <param name="rteDataType">RTE data type the data element shall describe.</param>
        /// <returns>RteDataElement addressing all AuxTypes of the given DataType.</returns>
        private static RteDataElement CreateRteAuxDataElement(string name, RteDataType rteDataType)
        {
            // Builds the element tree recursively, one child element per component of the data
            // type, so the result mirrors the data type's nesting.
            var rteAuxElement = new RteDataElement(name);
            rteAuxElement.DataType = rteDataType;

            foreach (var componentEntry in rteDataType.Components)
            {
                // Each component key becomes the child element's name and its data type is
                // descended into; recursion ends at types without components.
                rteAuxElement.AddComponent(CreateRteAuxDataElement(componentEntry.Key, componentEntry.Value));
            }

            return rteAuxElement;
        }

        /// <summary>
        /// Creates a <see cref="RteDataElement"/> for a given name and components. Each component is referenced by its qualified name.
        /// </summary>
        /// <param name="name">Name of the data element to create.</param>
        /// <param name="components">Components the element is composed of.</param>
        /// <returns>RteDataElement addressing all given AuxTypes.</returns>
        private static RteDataElement CreateRteAuxDataElement(string name, Dictionary<string, RteDataElementBase> components)
        {
            // The components' keys are qualified names whose first segment is the root, such as
            // "Root.a.b".
            AuxType rootAuxType = null;
            // Defaults to true so that any count other than one builds a record, including an
            // empty dictionary, which yields a record with no components.
            bool rootTypeReached = true;

            // No composited Type required.
            if (components.Count == 1)
            {
                // If any key does not contain '.', it is the root.
                string[] keys = new string[1];
                components.Keys.CopyTo(keys, 0);
                // A single key without '.' is the root itself, so no record is needed and the
                // element's own base type is used.
                rootTypeReached = keys[0].Contains(".");
            }

            if (!rootTypeReached)
            {
                // The single element defines the type, since there is only one element.
                RteDataElement[] values = new RteDataElement[1];
                // This cast-free copy assumes the single value is an RteDataElement; CopyTo into
                // an RteDataElement array throws if the value has another runtime type.
                components.Values.CopyTo(values, 0);
                rootAuxType = new AuxType(name, values[0].DataType.BaseType.TypeKind);
            }
            else
            {
                // Create an additional RteDataType based on the types of the RteDataElements in components.
                rootAuxType = new AuxType(name, RteBaseTypeEnum.RTE_DT_kind_RECORD);

                // Intermediate records are shared between keys with a common prefix, so "Root.a.x"
                // and "Root.a.y" both end up under one record "a".
                foreach (var component in components)
                {
                    // Build up each RteDataType.AddComponent(...) in the right order..
                    string[] treeList = component.Key.Split('.');
                    // Index 0 is the root name and is skipped, and the last segment is the leaf.
                    // Example: "Root.a.b" splits to ["Root","a","b"]; the loop visits only "a",
                    // and "b" becomes the leaf.
                    AuxType currentAuxType = rootAuxType;
                    for (int i = 1; i < treeList.Length - 1; i++)
                    {
                        AuxType middle;
                        if (!currentAuxType.Components.TryGetValue(treeList[i], out middle))
                        {
                            // A missing intermediate level is created as a record so that deeper
                            // keys can attach to it.
                            currentAuxType = currentAuxType.AddComponent(treeList[i], RteBaseTypeEnum.RTE_DT_kind_RECORD);
                        }
                        else
                        {
                            currentAuxType = middle;
                        }
                    }

                    // Last element.
                    AuxType leaf = currentAuxType.AddComponent(treeList[treeList.Length - 1], component.Value.DataType.BaseType.TypeKind);
                    // The leaf keeps its source element; its name and scalings are read when the
                    // data type tree is built.
                    leaf.SourceElement = component.Value;

                    // Copy parameters from component.Value to leaf.
                    if (component.Value.DataType.Width != null)
                    {
                        // Only the data type's width is carried over to the leaf, not a width set
                        // on the element itself.
                        leaf.ArrayWidth = component.Value.DataType.Width;
                    }
                }
            }

            // The aux type tree is turned into data types and data elements in one pass.
            return CreateRteDataTypeForAuxDataElement(rootAuxType);
        }

        /// <summary>
        /// Creates a <see cref="RteDataElement"/> for a given AuxType by creating and assigning additional RteDataTypes for composites.
        /// </summary>
        /// <param name="auxType">Aux type the generated RteDataType shall describe.</param>
        /// <returns>A RteDataElement addressing given AuxType.</returns>
        private static RteDataElement CreateRteDataTypeForAuxDataElement(AuxType auxType)
        {
            // The element is named after the aux type, while leaf elements below take the name of
            // their source element.
            var rteAuxElement = new RteDataElement(auxType.Name);

            foreach (var component in auxType.Components)
            {
                // Records recurse first, so all nested types exist before the parent record is
                // built.
                if (component.Value.BaseType == RteBaseTypeEnum.RTE_DT_kind_RECORD)
                {
                    rteAuxElement.AddComponent(CreateRteDataTypeForAuxDataElement(component.Value));
                }
                else
                {
                    // Component needs RteDataType
                    RteDataType componentDataType = CreateRteDataType(component.Value);
                    // SourceElement must be set on every non-record aux type; leaves created above
                    // always have it.
                    RteDataElement rteComponentAuxElement = new RteDataElement(component.Value.SourceElement.Name);
                    rteComponentAuxElement.DataType = componentDataType;
                    // Copy Scaling Information
                    foreach (var scaling in component.Value.SourceElement.Scalings)
                    {
                        rteComponentAuxElement.AddScaling(scaling);
                    }
                    // Stored on the aux type because the record case of CreateRteDataType reads
                    // each component's RteDataType.
                    component.Value.RteDataType = componentDataType;

                    rteAuxElement.AddComponent(rteComponentAuxElement);
                }
            }
            // Must run after the loop: a record type is assembled from the component data types
            // assigned above.
            auxType.RteDataType = CreateRteDataType(auxType);
            rteAuxElement.DataType = auxType.RteDataType;
            return rteAuxElement;
        }

        /// <summary>
        /// Creates a <see cref="RteDataType"/> for a given AuxType.
        /// </summary>
        /// <param name="auxType">Aux type to be described by the data type.</param>
        /// <returns>Data type of the given AuxType.</returns>
        private static RteDataType CreateRteDataType(AuxType auxType)
        {
            // Data types are cached by the aux type's string form, so equal aux types share one
            // data type and each is created only once.
            RteDataType rteAuxType = null;

            // Type is not available.
            if (!rteAuxTypes.TryGetValue(auxType.ToString(), out rteAuxType))
            {
                // The indexer throws KeyNotFoundException for a base kind that has no entry in
                // baseTypeInfo, even for records.
                RteBaseType rteBaseType = baseTypeInfo[auxType.BaseType];
                // A base kind without a case leaves the type null, and that null is cached under
                // the key as well.
                switch (auxType.BaseType)
                {
                    // Boolean is never scaled!
                    case RteBaseTypeEnum.RTE_DT_kind_BOOLEAN:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            // Array types get a generated name with the cache count as suffix; the
                            // count is taken before the new entry is added, so the suffix is
                            // unique. Example: with 3 cached types the name ends in 3.
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            // Scalar types use the platform type name, so all scalars of one kind
                            // share that name.
                            rteAuxType = new RteDataType("boolean", rteBaseType);
                        }
                        break;


                    case RteBaseTypeEnum.RTE_DT_kind_UINT8:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("uint8", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_UINT16:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("uint16", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_UINT32:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("uint32", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_SINT8:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("sint8", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_SINT16:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("sint16", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_SINT32:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("sint32", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_FLOAT32:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("float32", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_FLOAT64:
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, rteBaseType);
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        else
                        {
                            rteAuxType = new RteDataType("float64", rteBaseType);
                        }
                        break;
                    case RteBaseTypeEnum.RTE_DT_kind_RECORD:
                        // Records always get a generated name, whether or not they are arrays.
                        rteAuxType = new RteDataType(rteAuxTypeName + rteAuxTypes.Count, new RteBaseType(RteBaseTypeEnum.RTE_DT_kind_RECORD));
                        foreach (var component in auxType.Components)
                        {
                            string[] treeList = component.Key.Split('.');
                            // Only the last segment of the component key is used as the member
                            // name.
                            rteAuxType.AddComponent(treeList[treeList.Length - 1], component.Value.RteDataType);
                        }
                        // Determine DataType.Width if ArrayWidth is given
                        if (auxType.ArrayWidth.HasValue)
                        {
                            rteAuxType.Width = auxType.ArrayWidth.Value;
                        }
                        break;
                }
                // Added under the same key used for the lookup, so a later call with an equal aux
                // type returns this instance.
                rteAuxTypes.Add(auxType.ToString(), rteAuxType);
            }
            return rteAuxType;
        }

        /// <summary>
        /// Hack to get a AUTOSAR_Class_Base_Types::Com_SignalIdType.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The Com_SignalIdType typedef.</returns>
        public static DDTypedefID DemandComSignalIdType(DSDataDictionary dd)
        {
            // The uint16 base is taken from the class's own data dictionary field, not from the dd
            // parameter.
            DDTypedefID ddComSignalIdType = DDTypedefServer.DemandType(dd, "AUTOSAR/Com/Com_SignalIdType", "AUTOSAR COM signal object identifier.", "Com", DemandPlatformTypeUInt16(), null);
            return ddComSignalIdType;
        }

        /// <summary>
        /// Hack to get a AUTOSAR_Class_Base_Types::Com_ApplicationDataRefType.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The Com_ApplicationDataRefType typedef.</returns>
        public static DDTypedefID DemandComApplicationDataRefType(DSDataDictionary dd)
        {
            // Based on the platform uint8 type, which is looked up in the class's data dictionary
            // field, not in the dd parameter.
            DDTypedefID ddComApplicationDataRefType = DDTypedefServer.DemandType(dd, "AUTOSAR/Com/Com_ApplicationDataRefType", "Pointer to the data field of the RTE.", "Com", DemandPlatformTypeUInt8(), null);
            return ddComApplicationDataRefType;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type void.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The void typedef.</returns>
        public static DDTypedefID DemandPlatformTypeVoid(DSDataDictionary dd)
        {
            // The void typedef is based on the boolean base type of the dictionary.
            DDTypedefID ddVoidType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/void", "void basetype.", "Platform_Types", DDTypedefServer.DemandBool(dd), null);
            return ddVoidType;
        }

        /// <summary>
        /// Created once and cached; later calls return the same instance even if the data
        /// dictionary field changes.
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCPlatformTypeVoid()
        {
            if (voidTypeInstance == null)
            {
                DDTypedefID ddVoidType = DemandPlatformTypeVoid(dd);
                voidTypeInstance = new RteILSimpleTypeIdent(ddVoidType);
            }

            return voidTypeInstance;
        }

        /// <summary>
        /// Built by name only, without a data dictionary typedef, and a new instance is returned on
        /// every call.
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCVerionInfoType()
        {
            return new RteILSimpleTypeIdent(false, "Std_VersionInfoType", "");
        }

        /// <summary>
        /// Gets the AUTOSAR platform type boolean.
        /// </summary>
        /// <returns>The boolean typedef.</returns>
        public static DDTypedefID DemandPlatformTypeBoolean()
        {
            // Uses the class's data dictionary field; DemandType is called on each request.
            DDTypedefID ddBoolType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/boolean", "The standard AUTOSAR type used together with the definitions TRUE and FALSE", "Platform_Types", DDTypedefServer.DemandBool(dd), null);
            return ddBoolType;
        }

        /// <summary>
        /// reates RteILSimpleType Instance for Platform Boolean Type
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCPlatformTypeBoolean()
        {
            // Unlike the void variant, a new identifier is created on every call.
            DDTypedefID ddBooleanType = DemandPlatformTypeBoolean();
            return new RteILSimpleTypeIdent(ddBooleanType);
        }

        /// <summary>
        /// Gets the AUTOSAR platform type uint8.
        /// </summary>
        /// <returns>The uint8 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt8()
        {
            DDTypedefID ddUInt8Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint8", "The standard AUTOSAR type for 8 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt8(dd), null);
            return ddUInt8Type;
        }

        /// <summary>
        /// Creates RteILSimpleType instance for the platform uint8 type.
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCPlatformTypeUInt8()
        {
            DDTypedefID ddUInt8Type = DemandPlatformTypeUInt8();
            return new RteILSimpleTypeIdent(ddUInt8Type);
        }

        /// <summary>
        /// Gets the AUTOSAR platform type uint16.
        /// </summary>
        /// <returns>The uint16 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt16()
        {
            DDTypedefID ddUInt16Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint16", "The standard AUTOSAR type for 16 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt16(dd), null);
            return ddUInt16Type;
        }

        /// <summary>
        /// Creates RteILSimpleType instance for the platform uint16 type.
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCPlatformTypeUInt16()
        {
            DDTypedefID ddUInt16Type = DemandPlatformTypeUInt16();
            return new RteILSimpleTypeIdent(ddUInt16Type);
        }

        /// <summary>
        /// Creates RteILSimpleType instance for the data handle type of the given element.
        /// </summary>
        public static RteILSimpleTypeIdent DemandCCDataHandleType(RteDataElementBase element, bool hasStatus)
        {
            // A new data handle type is demanded for every call; hasStatus is passed on unchanged.
            DDTypedefID dataHandler = CreateDataHandleType(element, hasStatus);
            return new RteILSimpleTypeIdent(dataHandler);
        }

        /// <summary>
        /// Gets the AUTOSAR platform type uint32.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The uint32 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt32(DSDataDictionary dd)
        {
            DDTypedefID ddUInt32Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint32", "The standard AUTOSAR type for 32 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt32(dd), null);
            return ddUInt32Type;
        }

        public static RteILSimpleTypeIdent DemandCCPlatformTypeUInt32()
        {
            // Uses the class's data dictionary field for the lookup.
            DDTypedefID ddUInt32Type = DemandPlatformTypeUInt32(dd);
            return new RteILSimpleTypeIdent(ddUInt32Type);
        }

        /// <summary>
        /// Gets the AUTOSAR platform type sint8.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The sint8 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeInt8(DSDataDictionary dd)
        {
            DDTypedefID ddInt8Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/sint8", "The standard AUTOSAR type for 8 bit signed integer", "Platform_Types", DDTypedefServer.DemandInt8(dd), null);
            return ddInt8Type;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type sint16.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The sint16 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeInt16(DSDataDictionary dd)
        {
            DDTypedefID ddInt16Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/sint16", "The standard AUTOSAR type for 16 bit signed integer", "Platform_Types", DDTypedefServer.DemandInt16(dd), null);
            return ddInt16Type;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type sint32.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The sint32 typedef.</returns>
        public static DDTypedefID DemandPlatformTypeInt32(DSDataDictionary dd)
        {
            DDTypedefID ddInt32Type = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/sint32", "The standard AUTOSAR type for 32 bit signed integer", "Platform_Types", DDTypedefServer.DemandInt32(dd), null);
            return ddInt32Type;
        }


        #region least

        /// <summary>
        /// Gets the AUTOSAR platform type uint8_least.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The uint8_least typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt8Least(DSDataDictionary dd)
        {
            // The least types share the base type of the exact-width type of the same size and
            // differ only in name and description.
            DDTypedefID ddUInt8LeastType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint8_least", "The optimized AUTOSAR type for 8 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt8(dd), null);
            return ddUInt8LeastType;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type uint16_least.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The uint16_least typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt16Least(DSDataDictionary dd)
        {
            DDTypedefID ddUInt16LeastType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint16_least", "The optimized AUTOSAR type for 16 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt16(dd), null);
            return ddUInt16LeastType;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type uint32_least.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The uint32_least typedef.</returns>
        public static DDTypedefID DemandPlatformTypeUInt32Least(DSDataDictionary dd)
        {
            DDTypedefID ddUInt32LeastType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/uint32_least", "The optimized AUTOSAR type for 32 bit unsigned integer", "Platform_Types", DDTypedefServer.DemandUInt32(dd), null);
            return ddUInt32LeastType;
        }

        /// <summary>
        /// Gets the AUTOSAR platform type sint8_least.
        /// </summary>
        /// <param name="dd">Data dictionary.</param>
        /// <returns>The sint8_least typedef.</returns>
        public static DDTypedefID DemandPlatformTypeInt8Least(DSDataDictionary dd)
        {
            DDTypedefID ddInt8LeastType = DDTypedefServer.DemandType(dd, "AUTOSAR/Platform_Types/sint8_least", "The optimized AUTOSAR type for 8 bit signed integer", "Platform_Types", DDTypedefServer.DemandInt8(dd), null);
            return ddInt8LeastType;
        }
        #endregion
        #endregion
    }
}
