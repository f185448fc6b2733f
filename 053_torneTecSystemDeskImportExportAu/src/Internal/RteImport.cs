/*
 * Reads the RTE module part of an AUTOSAR ECU configuration from a forward-only XmlReader and
 * builds result nodes and entities through the RteImportContext shared with the owning
 * EcuConfigurationImport. Each Process method appends a fixed segment to its parent's definition
 * path and checks the container's definition reference against it. On a mismatch it returns false
 * at once, so the caller can offer the container to the next handler or to the parent's generic
 * handling. On a match it reads parameter values, reference values and sub-containers in that
 * order, consumes the container's end element and returns true. SWC-instance and data-element
 * references found in outer containers are passed down to the runnable and data-primitive mappings
 * nested inside them.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    using System;
    using System.Xml;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

    /// <summary>
    /// Uses the owning importer for the shared parsing helpers and definition matching, and keeps
    /// its RTE-specific context so that every node created here goes into the same context.
    /// </summary>
    internal class RteImport
    {
        protected EcuConfigurationImport parent;
        private RteImportContext context;

        internal RteImport(EcuConfigurationImport parent)
        {
            this.parent = parent;
            // The context is fetched once here, so a parent whose RteContext is replaced later is
            // not followed.
            this.context = parent.Context.RteContext;
        }

        /// <summary>
        /// Returns false when definitionRef does not match parentDef plus "/Rte". For example, a
        /// parentDef of "/X" requires "/X/Rte". On a match, the whole Rte container is consumed,
        /// including the CONTAINERS child.
        /// </summary>
        internal bool ProcessRteConfiguration(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            var currentDef = parentDef + "/Rte";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            var resultNode = context.CreateRteConfig(reader, data, ownerPackage, parentNode, definitionRef);
            var rte = resultNode.Entity as RteConfiguration;

            // Each child container header is read, then offered to the handlers in order. The
            // first handler that accepts it consumes it, and unmatched containers go to
            // FinishSubContainer. The loop stops when the reader is no longer on an element, which
            // is the CONTAINERS end tag that the ReadEndElement after the loop consumes.
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // At this level there is no enclosing SwComponentInstance, so runnable
                        // mappings get a null SWC value and can only take one from their own
                        // SoftwareComponentInstanceRef.
                        if (ProcessRunnableMapping(reader, data, rte, resultNode, currentDef, definitionRef, null))
                        {
                        }
                        else if (ProcessDataMappings(reader, data, rte, resultNode, currentDef, definitionRef))
                        {
                        }
                        else if (parent.ProcessCommonPublishedInformation(reader, data, rte, currentDef, definitionRef))
                        {
                        }
                        else if (ProcessSwcInstance(reader, data, rte, resultNode, currentDef, definitionRef))
                        {
                        }
                        else
                        {
                            parent.FinishSubContainer(reader, data, resultNode, rte, definitionRef);
                        }
                    }
                }

                reader.ReadEndElement();
            }

            // The module is registered in its package only after all of its containers have been
            // read. If the package already holds a module with the same name, TryAdd fails and
            // NameCollisionException is thrown, and the result node is then never enabled.
            if (ownerPackage.ModuleConfig.TryAdd(resultNode.Entity as ModuleConfiguration, null) == false)
            {
                throw new NameCollisionException((resultNode.Entity as ModuleConfiguration).Name);
            }

            parent.ParentContext.EnableResultNode(resultNode);
            return true;
        }

        /// <summary>
        /// Creates no node of its own. It resolves the instance's SoftwareComponentInstanceRef into
        /// an AtomicSoftwareComponentValue and hands that value to every RunnableEntityMapping
        /// sub-container, which ties those mappings to this instance.
        /// </summary>
        private bool ProcessSwcInstance(XmlReader reader, ArBasicsImport.IdentifiableData data, RteConfiguration rte, ArResultNode resultNode, string parentDef, string definitionRef)
        {
            var currentDef = parentDef + "/SwComponentInstance";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            // Stays null when no matching reference is present. If several match, the last one
            // read wins.
            AtomicSoftwareComponentValue swcValue = null;
            // Parameter values are consumed with a null target, so they are not attached to
            // anything.
            parent.ProcessParameterValues(reader, null);
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    // Context references with other definitions are read and dropped. Plain
                    // references are consumed by ParseAnyReference with no owner.
                    if (parent.ReadContextReferenceValue(reader, out definitionRef, out _, out var delayedReference))
                    {
                        if (parent.IsKnownReference(definitionRef, currentDef + "/SoftwareComponentInstanceRef"))
                        {
                            swcValue = context.HandleAswcValueReference(delayedReference);
                        }
                    }
                    else
                    {
                        parent.ParseAnyReference(reader, null);
                    }
                }

                reader.ReadEndElement();
            }

            // This relies on REFERENCE-VALUES coming before SUB-CONTAINERS in the XML, so that
            // swcValue is already known when the nested mappings are parsed.
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // A sub-container that is not a runnable mapping is read through
                        // completely, including its end element, and everything in it is
                        // discarded.
                        if (!ProcessRunnableMapping(reader, data, rte, resultNode, currentDef, definitionRef, swcValue))
                        {
                            parent.ProcessParameterValues(reader, null);
                            parent.ProcessReferenceValues(reader, null);
                            parent.ProcessSubContainers(reader, null, null);
                            reader.ReadEndElement();
                        }
                    }
                }

                reader.ReadEndElement();
            }

            parent.ProcessSubContainers(reader, resultNode, null);
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Creates a DataMappings node under the RTE node and accepts only DataSRMapping children
        /// as typed sub-containers. Any other child goes through FinishSubContainer.
        /// </summary>
        private bool ProcessDataMappings(XmlReader reader, ArBasicsImport.IdentifiableData data, RteConfiguration rteConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            var currentDef = parentDef + "/DataMappings";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            var resultNode = context.CreateDataMappings(data, rteConfiguration, parentNode, definitionRef);
            parent.ProcessParameterValues(reader, resultNode);
            parent.ProcessReferenceValues(reader, resultNode);
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        if (ProcessDataSrMapping(reader, data, resultNode.Entity as DataMappings, resultNode, currentDef, definitionRef))
                        {
                        }
                        else
                        {
                            parent.FinishSubContainer(reader, data, resultNode, resultNode.Entity as DataMappings, definitionRef);
                        }
                    }
                }

                reader.ReadEndElement();
            }

            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// The DataSRMapping's two context references are collected before its sub-containers are
        /// read. This way each DataSRPrimitive inside it can receive the SWC instance and the data
        /// element together with its signal.
        /// </summary>
        private bool ProcessDataSrMapping(XmlReader reader, ArBasicsImport.IdentifiableData data, DataMappings dataMappings, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            var currentDef = parentDef + "/DataSRMapping";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            var resultNode = context.CreateDataSrMapping(data, dataMappings, parentNode, definitionRef);
            var dataSrMapping = resultNode.Entity as DataSRMapping;
            parent.ProcessParameterValues(reader, resultNode);
            // Either reference stays null if the XML does not provide it, and null is then passed
            // on to the primitives.
            DelayedContextReference swcReference = null;
            DelayedContextReference dataElementReference = null;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContextReferenceValue(reader, out definitionRef, out _, out var delayedReference))
                    {
                        // The data-element definition is checked before the SWC-instance one.
                        // Context references that match neither are silently dropped.
                        if (parent.IsKnownReference(definitionRef, currentDef + "/DataElementPrototypeInstanceRef"))
                        {
                            dataElementReference = delayedReference;
                        }
                        else if (parent.IsKnownReference(definitionRef, currentDef + "/SoftwareComponentInstanceRef"))
                        {
                            swcReference = delayedReference;
                        }
                    }
                    else
                    {
                        // Plain (non-context) references are attached to the DataSRMapping entity.
                        parent.ParseAnyReference(reader, dataSrMapping);
                    }
                }

                reader.ReadEndElement();
            }

            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        if (ProcessDataSrPrimitive(reader, data, resultNode.Entity as DataSRMapping, resultNode, currentDef, swcReference, dataElementReference, definitionRef))
                        {
                        }
                        else
                        {
                            parent.FinishSubContainer(reader, data, resultNode, dataSrMapping, definitionRef);
                        }
                    }
                }

                reader.ReadEndElement();
            }

            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// The expected path skips one level. For example, a parentDef of "/X/DataSRMapping"
        /// requires "/X/DataSRMapping/DataSRKindMapping/DataSRPrimitive".
        /// </summary>
        private bool ProcessDataSrPrimitive(XmlReader reader, ArBasicsImport.IdentifiableData data, DataSRMapping entity1, ArResultNode parentNode, string parentDef, DelayedContextReference swcReference, DelayedContextReference dataElementReference, string definitionRef)
        {
            var currentDef = parentDef + "/DataSRKindMapping/DataSRPrimitive";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            var resultNode = context.CreateDataSrPrimitive(data, entity1, parentNode, definitionRef);
            var dataSrPrimitive = resultNode.Entity as DataSRPrimitive;

            parent.ProcessParameterValues(reader, resultNode);
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out var referenceKind, out var delayedReference))
                    {
                        // A SignalRef is combined with the SWC and data-element references from
                        // the enclosing DataSRMapping. Any other reference is stored on the
                        // primitive together with its reference kind.
                        if (parent.IsKnownReference(definitionRef, currentDef + "/SignalRef"))
                        {
                            context.AddDataSRPrimitiveSignalRef(delayedReference, resultNode, swcReference, dataElementReference);
                        }
                        else
                        {
                            parent.AddReference(dataSrPrimitive, definitionRef, referenceKind, delayedReference);
                        }
                    }
                    else
                    {
                        parent.ParseAnyReference(reader, dataSrPrimitive);
                    }
                }

                reader.ReadEndElement();
            }

            // The remaining sub-containers are processed generically, with the primitive as their
            // owner.
            parent.ProcessSubContainers(reader, resultNode, dataSrPrimitive);
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Creates a runnable mapping helper from the context and fills its node, SWC value,
        /// position in task and task reference. It returns false without consuming input when
        /// definitionRef does not end in "/RunnableEntityMapping" under parentDef.
        /// </summary>
        internal bool ProcessRunnableMapping(XmlReader reader, ArBasicsImport.IdentifiableData data, RteConfiguration rteConfiguration, ArResultNode resultNode, string parentDef, string definitionRef, AtomicSoftwareComponentValue aswcValue)
        {
            var currentDef = parentDef + "/RunnableEntityMapping";
            if (parent.IsKnownReference(definitionRef, currentDef) == false)
            {
                return false;
            }

            // For this recognized version, the definition reference is rebuilt. The path items
            // after the first are joined with "/", and "/SwComponentInstance" is inserted after
            // the second-to-last item. For example, NameList [A, B, C, D] becomes
            // "/B/C/SwComponentInstance/D". When NameList has only one item, nothing is inserted.
            // currentDef is left unchanged, so the child definition checks still use the path
            // before the rewrite.
            if (parent.ParentContext.RecognizedVersion == AutosarVersion.VIL)
            {
                var path = new Pathname(definitionRef);
                var index = 0;
                var newPath = string.Empty;
                foreach (var item in path.NameList)
                {
                    if (index > 0)
                    {
                        newPath = newPath += "/" + item;
                    }

                    if (index == path.NameList.Count - 2)
                    {
                        newPath += "/SwComponentInstance";
                    }

                    index++;
                }

                definitionRef = newPath;
            }

            // The value from the enclosing SwComponentInstance (or null) is only a default. It is
            // replaced if this mapping has its own SoftwareComponentInstanceRef.
            var resultNodeHelper = context.CreateRunnableMapping(data, rteConfiguration, resultNode, definitionRef);
            resultNodeHelper.value = aswcValue;
            var currentNode = resultNodeHelper.node;
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    // Only integer parameters are tested for PositionInTask, and posInTask is set
                    // only when the value is present. Integer parameters with other definitions
                    // are consumed and ignored. Non-integer parameters go to ProcessAnyParameter
                    // with no owner.
                    if (parent.ReadIntegerValue(reader, out definitionRef, out _, out var positionInTask))
                    {
                        if (parent.IsKnownReference(definitionRef, currentDef + "/PositionInTask"))
                        {
                            if (positionInTask.HasValue)
                            {
                                resultNodeHelper.posInTask = positionInTask.Value;
                            }
                        }
                    }
                    else
                    {
                        parent.ProcessAnyParameter(reader, null);
                    }
                }

                reader.ReadEndElement();
            }
           
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    // A plain reference read is tried first. Only if it fails is the entry tried
                    // as a context reference, and only if both fail is it parsed generically and
                    // dropped.
                    if (parent.ReadReferenceValue(reader, out definitionRef, out _, out var delayedRef))
                    {
                        if (parent.IsKnownReference(definitionRef, currentDef + "/MappedToTaskRef"))
                        {
                            // An empty task reference is ignored. A non-empty one is made absolute
                            // relative to this mapping's own node before it is stored on the
                            // helper.
                            if (!delayedRef.IsEmpty())
                            {
                                delayedRef.referenceContent = SearchHelper.MakeAbsoluteReference(delayedRef.referenceContent, currentNode);
                                resultNodeHelper.osTaskReference = delayedRef;
                            }
                        }
                        else if (parent.IsKnownReference(definitionRef, currentDef + "/RunnableEntityRef"))
                        {
                            // Resolution of the runnable and the RTE event references is left to
                            // the context, which receives the helper so it can fill it in.
                            context.HandleRunnableReference(delayedRef, resultNodeHelper);
                        }
                        else if (parent.IsKnownReference(definitionRef, currentDef + "/RTEEventRef"))
                        {
                            context.HandleRteReference(delayedRef, resultNodeHelper);
                        }
                    }
                    else if (parent.ReadContextReferenceValue(reader, out definitionRef, out _, out var delayedReferenceSwc))
                    {
                        if (parent.IsKnownReference(definitionRef, currentDef + "/SoftwareComponentInstanceRef"))
                        {
                            resultNodeHelper.value = context.HandleAswcValueReference(delayedReferenceSwc);
                        }
                    }
                    else
                    {
                        parent.ParseAnyReference(reader, null);
                    }
                }

                reader.ReadEndElement();
            }

            // Any nested sub-containers are processed under the mapping's node with no entity
            // owner, and then the mapping's end element is consumed.
            parent.ProcessSubContainers(reader, currentNode, null);
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Sets the non-public instance field isSupportedBySystemDesk of the module configuration
        /// to true through reflection. InvokeMember throws MissingFieldException if that field does
        /// not exist.
        /// </summary>
        internal static void SetSupportedBySD(ModuleConfiguration result)
        {
            typeof(ModuleConfiguration).InvokeMember("isSupportedBySystemDesk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, result, new object[] { true });
        }

        /// <summary>
        /// Does the same as the overload above for an EcuConfigurationContainer, reaching that
        /// type's own non-public isSupportedBySystemDesk field.
        /// </summary>
        internal static void SetSupportedBySD(EcuConfigurationContainer result)
        {
            typeof(EcuConfigurationContainer).InvokeMember("isSupportedBySystemDesk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, result, new object[] { true });
        }
    }
}
