/*
 * Reads AUTOSAR interface elements from an XmlReader and turns them into result nodes and
 * entities. ParseSenderReceiverInterface decides from the child elements whether an interface
 * becomes a sender-receiver or a mode-switch interface. It adds the node to its package and links
 * a package partner. The prototype parsers fill interface elements through the parent import's
 * data type parser and the interface context. Each parser expects the reader at the element's
 * start tag and leaves it after the matching end tag.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;
using SenderReceiverInterfaceNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.SenderReceiverInterfaceNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Contains code to parse an interface description.
    /// </summary>
    internal class InterfaceParser
    {
        /// <summary>
        /// The parent AR import that uses this instance.
        /// </summary>
        private ArBasicsImport parent;
        /// <summary>
        /// Context containing information while the parsing.
        /// </summary>
        private ArConversionContext conversionContext;

        public InterfaceParser(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            // When either argument is null the fields stay unset, so later parse calls would use
            // null references.
            if (conversionContext == null || parent == null)
                return;

            this.parent = parent;
            this.conversionContext = conversionContext;
        }

        /// <summary>
        /// Returns true once the reader was at a SENDER-RECEIVER-INTERFACE start tag, including
        /// when it was skipped as existing or prohibited or when parsing failed. Returns false when
        /// the reader is not at that element.
        /// </summary>
        internal bool ParseSenderReceiverInterface(XmlReader reader, PackageNode parentNode)
        {
            SenderReceiverInterfaceNode resultNode = null;
            ArBasicsImport.IdentifiableData idData = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "SENDER-RECEIVER-INTERFACE", out idData))
                {
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, parentNode, typeof(SenderReceiverInterfaceNode), idData.name))
                    {
                        parent.PassEndElement(reader, idData, "SENDER-RECEIVER-INTERFACE");
                        return true;
                    }

                    // IS-SERVICE is optional and defaults to false when absent.
                    bool isService = false;
                    if (ArBasicsImport.IsElement(reader, "IS-SERVICE"))
                    {
                        isService = reader.ReadElementContentAsBoolean();
                    }

                    if (reader.LocalName == "DATA-ELEMENTS" || reader.LocalName == "SENDER-RECEIVER-INTERFACE"
                        || (reader.LocalName == "MODE-GROUPS" && reader.IsEmptyElement))
                    {
                        // An empty DATA-ELEMENTS or MODE-GROUPS element is skipped first, and the
                        // test below is made again for whatever element follows. For example, an
                        // empty DATA-ELEMENTS followed by the interface end tag still yields a
                        // sender-receiver interface. An empty DATA-ELEMENTS followed by a
                        // non-empty MODE-GROUPS fails the second test and falls through to the
                        // mode-group branch.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        if (reader.LocalName == "DATA-ELEMENTS" || reader.LocalName == "SENDER-RECEIVER-INTERFACE"
                            || (reader.LocalName == "MODE-GROUPS" && reader.IsEmptyElement))
                        {
                            resultNode = conversionContext.InterfaceContext.CreateSenderReceiverInterface(idData, isService);
                            parent.MainParser.ParseSenderReceiverInterfacedataElements(reader, resultNode.Entity as SenderReceiverInterfaceType, resultNode);

                            // A false result from TryAddChild means the package already holds a
                            // child under this name, which is reported as a name collision.
                            if (!parentNode.TryAddChild(resultNode))
                            {
                                throw new NameCollisionException(parent.GetCurrentFilePosition(), conversionContext.CurrentFileName, "AR-PACKAGE", parentNode.FullPath, idData.name);
                            }

                            resultNode.PackagePartner = parent.ConversionContext.SearchPackagePartner(resultNode);
                        }
                    }
                    if (reader.LocalName == "MODE-GROUPS")
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // When a sender-receiver node was already built from data elements, a
                            // non-empty MODE-GROUPS is not parsed. The reader is moved past the
                            // interface end and the method returns.
                            if (null != resultNode)
                            {
                                parent.PassEndElement(reader, idData, "SENDER-RECEIVER-INTERFACE");
                                return true;
                            }
                            // Only a non-empty MODE-GROUPS without preceding data elements
                            // produces a mode-switch interface.
                            resultNode = conversionContext.InterfaceContext.CreateModeSwitchInterfaceType(idData, isService);
                            parent.MainParser.ParseSenderReceiverInterfacemodeGroups(reader, resultNode.Entity as ModeSwitchInterfaceType, resultNode);

                            if (!parentNode.TryAddChild(resultNode))
                            {
                                throw new NameCollisionException(parent.GetCurrentFilePosition(), conversionContext.CurrentFileName, "AR-PACKAGE", parentNode.FullPath, idData.name);
                            }
                            
                            resultNode.PackagePartner = parent.ConversionContext.SearchPackagePartner(resultNode);
                        }
                    }

                    // Consumes the SENDER-RECEIVER-INTERFACE end tag, so the reader must stand
                    // exactly on it here.
                    reader.ReadEndElement();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the element is handed to the parent import with the element
                // name and package path. The element is then reported as handled.
                parent.HandleElementException(reader, ex, idData, "SENDER-RECEIVER-INTERFACE", parentNode.FullPath);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Data definition properties are read before IS-QUEUED, so the XML must list them in that
        /// order. IS-QUEUED defaults to false when it is missing.
        /// </summary>
        internal void ParseDataElementPrototype(XmlReader reader, SenderReceiverInterfaceType owner, PackageEntityNode resultNode)
        {
            ArBasicsImport.IdentifiableData idData = null;
            if (parent.PassIdentifiableElement(reader, "DATA-ELEMENT-PROTOTYPE", out idData))
            {
                // The cast of null to DataInterfaceElement fixes which ParseDataDefProps overload
                // the compiler selects.
                DataDefPropContainer defPropsContainer = parent.DataTypeParser.ParseDataDefProps(reader, (DataInterfaceElement)null, resultNode);
                defPropsContainer.ConsumeCalMeasSDGs(idData, defPropsContainer);
                
                bool isQueued = false;
                if (ArBasicsImport.IsElement(reader, "IS-QUEUED"))
                {
                    isQueued = reader.ReadElementContentAsBoolean();
                }
                conversionContext.InterfaceContext.CreateDataElement(idData, owner, resultNode, isQueued, defPropsContainer);

                // Read to element end
                reader.ReadEndElement();
            }
        }

        internal void ParseCalPrmPrototype(XmlReader reader, CalibrationInterfaceType internalBehavior, CalibrationInterfaceNode node)
        {
            ArBasicsImport.IdentifiableData idData = null;
            if (parent.PassIdentifiableElement(reader, "CALPRM-ELEMENT-PROTOTYPE", out idData))
            {
                // The calibration parameter container is created before its properties are parsed,
                // so the properties parser can receive the container.
                IfCalibrationParameterContainer ifCalPrmC = conversionContext.InterfaceContext.CreateCalPrm(idData, node);
                ifCalPrmC.DefProps = parent.DataTypeParser.ParseDataDefPropsInternal(reader, ifCalPrmC, node);
                // The node is assigned after parsing, onto the returned properties object.
                ifCalPrmC.DefProps.Node = node;
                ifCalPrmC.DefProps.ConsumeCalMeasSDGs(idData, ifCalPrmC.DefProps);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Matches case-insensitively: "inout" gives INOUT. Any unrecognised text, such as "BOTH",
        /// falls back to IN.
        /// </summary>
        internal ArgumentModeEnum TranslateArgumentDirection(string direction)
        {
            switch (direction.ToUpperInvariant())
            {
                case "IN":
                    return ArgumentModeEnum.IN;
                case "INOUT":
                    return ArgumentModeEnum.INOUT;
                case "OUT":
                    return ArgumentModeEnum.OUT;
                default:
                    return ArgumentModeEnum.IN;
            }
        }
    }

    /// <summary>
    /// Holds one calibration parameter reference in an internal field.
    /// </summary>
    internal class CalprmToInitValue
    {
        internal IBCalibrationParameter calprm;
    }
}
