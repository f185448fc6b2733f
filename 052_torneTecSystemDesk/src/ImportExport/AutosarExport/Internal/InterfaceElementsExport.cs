/*
 * Writes the AUTOSAR XML for the parts inside interfaces: data element prototypes, operation
 * prototypes with their arguments and possible-error references, mode declaration group prototypes
 * and definitions, and application errors. Each method appends a child XmlElement under the node
 * it is given. Names, references and package placement are written through the shared BasicsExport
 * parent, and type properties go through the parent's data type exporter. When the parent's export
 * depth is ReferencedElements, data types referenced by elements and arguments are exported in
 * full as well. Mode declaration groups are exported only when the parent allows the child export,
 * and are skipped when it reports them already exported.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public class InterfaceElementsExport
    {
        /// <summary>
        /// Shared exporter that supplies the name and reference writing, package lookup, export
        /// depth and data type exporter used by every method here.
        /// </summary>
        private BasicsExport parent;

        internal InterfaceElementsExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Writes nothing when either argument is null. Otherwise the children come in a fixed
        /// order: name info, data def props, TYPE-TREF, then IS-QUEUED.
        /// </summary>
        internal void ExportDataElement(DataInterfaceElementPart dataElement, XmlElement node, bool queued)
        {
            if (dataElement == null || node == null)
            {
                return;
            }

            XmlElement element = Common.CreateXmlElement(node, "DATA-ELEMENT-PROTOTYPE");

            this.parent.ExportNamedEntity(dataElement.DataEntityType, element);

            // Type information is written only when a data type is set and its entity type
            // resolves. Otherwise the prototype carries only its name and IS-QUEUED.
            if (dataElement.DataType != null && dataElement.DataType.CheckGetEntityType())
            {
                this.parent.SwSystemExport.DataTypeExport.ExportDataDefProps(element, dataElement.DataType);

                this.parent.ExportReference(element, dataElement.DataType.DataTypeEntityType, "TYPE-TREF");

                // At ReferencedElements depth the data type definition is exported too, not just
                // referenced by TYPE-TREF.
                if (this.parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
                {
                    this.parent.SwSystemExport.DataTypeExport.ExportDataType(dataElement.DataType.DataTypeEntityType);
                }
            }

            // Added after the type children, so IS-QUEUED is the last child whether or not a type
            // was written.
            Common.CreateXmlElement(element, "IS-QUEUED", (queued == true) ? "true" : "false");
        }

        /// <summary>
        /// Returns without writing when the operation's entity type does not resolve. Otherwise it
        /// writes name, arguments and possible-error refs in that order.
        /// </summary>
        internal void ExportOperation(OperationPart operationPart, XmlElement node)
        {
            if (operationPart.CheckGetOperationEntityType() == false)
            {
                return;
            }

            OperationType entity = operationPart.OperationEntityType;

            XmlElement element = Common.CreateXmlElement(node, "OPERATION-PROTOTYPE");

            this.parent.ExportNamedEntity(entity, element);

            this.ExportArguments(entity.Arguments, element);

            this.ExportPossibleErrorRefs(entity, element);
        }

        /// <summary>
        /// The wrapper element is created only when there is at least one possible error. Each
        /// reference becomes its own POSSIBLE-ERROR-REF.
        /// </summary>
        private void ExportPossibleErrorRefs(OperationType entity, XmlElement node)
        {
            if (entity.PossibleErrors.Count == 0)
            {
                return;
            }

            XmlElement element = Common.CreateXmlElement(node, "POSSIBLE-ERROR-REFS");

            foreach (ObjectReference errorRef in entity.PossibleErrors)
            {

                this.parent.ExportReference(element, errorRef, "POSSIBLE-ERROR-REF");
            }
        }

        /// <summary>
        /// Returns the referenced target's Name, or null when the reference is null or its target
        /// cannot be resolved.
        /// </summary>
        private string CreateLocalReference(ObjectReference entity)
        {
            if (entity == null || entity.CheckGetTarget() == false)
            {
                return null;
            }

            NamedEntity namedEntity = entity.Target as NamedEntity;

            return namedEntity.Name;
        }

        /// <summary>
        /// ARGUMENTS is omitted for an empty list. Arguments are written in list order.
        /// </summary>
        private void ExportArguments(OperationType.OperationArgumentList operationArgumentList, XmlElement node)
        {
            if (operationArgumentList.Count > 0)
            {
                XmlElement element = Common.CreateXmlElement(node, "ARGUMENTS");

                foreach (OperationArgument argument in operationArgumentList)
                {
                    this.CreateOperationArgument(argument, element);
                }
            }
        }

        private void CreateOperationArgument(OperationArgument operationArgument, XmlElement node)
        {
            XmlElement element = Common.CreateXmlElement(node, "ARGUMENT-PROTOTYPE");

            this.parent.ExportNamedEntity(operationArgument, element);

            // Same pattern as for data elements: def props and TYPE-TREF are written only for a
            // resolvable type, and the full type is added at ReferencedElements depth.
            if (operationArgument.DataType != null && operationArgument.DataType.CheckGetEntityType())
            {
                this.parent.SwSystemExport.DataTypeExport.ExportDataDefProps(element, operationArgument.DataType);

                this.parent.ExportReference(element, operationArgument.DataType.EntityType, "TYPE-TREF");

                if (this.parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
                {
                    this.parent.SwSystemExport.DataTypeExport.ExportDataType(operationArgument.DataType.DataTypeEntityType);
                }
            }
            // DIRECTION is the enum member name upper-cased with the invariant culture, so a
            // member named InOut would be written as INOUT.
            Common.CreateXmlElement(element, "DIRECTION", operationArgument.ArgumentMode.ToString().ToUpperInvariant());

        }

        /// <summary>
        /// The prototype and its name are always written. The TYPE-TREF and the group definition
        /// depend on the group type resolving.
        /// </summary>
        internal void ExportModeDeclarationGroups(ModeDeclarationGroupPart entity, XmlElement node)
        {
            XmlElement element = Common.CreateXmlElement(node, "MODE-DECLARATION-GROUP-PROTOTYPE");

            this.parent.ExportNamedEntity(entity, element);

            if (entity.CheckGetModeDeclarationGroupEntityType())
            {
                this.parent.ExportReference(element, entity.ModeDeclarationGroupEntityType, "TYPE-TREF");

                // The group definition is exported only when the parent's CheckChildExport
                // approves this part.
                if (this.parent.CheckChildExport(entity))
                {
                    this.ExportModeDeclarationGroup(entity.ModeDeclarationGroupEntityType);
                }
            }
        }

        /// <summary>
        /// Places a MODE-DECLARATION-GROUP into the package structure for the entity. It is skipped
        /// entirely when the parent reports the group as already exported.
        /// </summary>
        internal void ExportModeDeclarationGroup(ModeDeclarationGroupType entity)
        {
            if (this.parent.CheckAlreadyExported(entity))
            {
                return;
            }

            XmlElement parentPackage = this.parent.CreateOrGetPackageStructure(entity);

            XmlElement element = BasicsExport.CreateAndOrderXmlElement(parentPackage, "MODE-DECLARATION-GROUP", entity.Name);

            this.parent.ExportNamedEntity(entity, element);

            ObjectReference reference;

            // INITIAL-MODE-REF is written only when a default mode is present, can be fetched, and
            // its target resolves.
            if (entity.CheckGetDefaultMode() && entity.TryGetDefaultMode(out reference, null) && reference.CheckGetTarget())
            {
                this.parent.ExportReference(element, reference, "INITIAL-MODE-REF");
            }

            // MODE-DECLARATIONS is omitted when the group has no modes. Each mode gets a
            // MODE-DECLARATION holding its name info.
            if (entity.ModeDeclarations.Count > 0)
            {
                XmlElement modeDeclarations = Common.CreateXmlElement(element, "MODE-DECLARATIONS");

                foreach (ModeDeclaration mode in entity.ModeDeclarations)
                {
                    XmlElement mElement = Common.CreateXmlElement(modeDeclarations, "MODE-DECLARATION");

                    this.parent.ExportNamedEntity(mode, mElement);
                }
            }
        }

        /// <summary>
        /// The POSSIBLE-ERRORS container is omitted when the interface defines no application
        /// errors.
        /// </summary>
        internal void ExportPossibleErrors(ClientServerInterfaceType entity, XmlElement node)
        {
            if (entity.PossibleErrors.Count == 0)
            {
                return;
            }

            XmlElement token = Common.CreateXmlElement(node, "POSSIBLE-ERRORS");

            foreach (ApplicationError error in entity.PossibleErrors)
            {
                this.ExportApplicationError(error, token);
            }
        }

        private void ExportApplicationError(ApplicationError entity,XmlElement node)
        {
            XmlElement element = Common.CreateXmlElement(node, "APPLICATION-ERROR");

            this.parent.ExportNamedEntity(entity, element);

            // ERROR-CODE holds the ToString text of the error code.
            Common.CreateXmlElement(element, "ERROR-CODE", entity.ErrorCode.ToString());


        }
    }
}
