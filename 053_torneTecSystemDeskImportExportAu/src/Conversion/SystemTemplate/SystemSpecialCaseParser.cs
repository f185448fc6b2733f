/*
 * Reads SYSTEM-SIGNAL and SYSTEM-SIGNAL-GROUP elements from an XmlReader into signal entities
 * wrapped in result nodes, and records a software-composition reference for a system node. Both
 * parse methods follow one sequence. First, the whole element is skipped when the reader's
 * namespace sorts before a fixed namespace string. Otherwise the identifiable header is consumed
 * and progress is reported, and the method stops early if the conversion context reports the node
 * as existing or prohibited. Only then is the entity built, its result node attached to the owning
 * package and a package partner looked up. References are not resolved here; they are added to
 * lists held by the main parser or the system context.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    /// <summary>
    /// Special case methods for the reading of SystemTemplate types
    /// </summary>
    public class SystemSpecialCaseParser
    {
        /// <summary>
        /// Context given at construction; used for the partner search and the system context's
        /// reference list, while other calls go through parent.ConversionContext, which is not
        /// shown to be the same object.
        /// </summary>
        private ArConversionContext conversionContext;
        #region Parsed Elements

        /// <summary>
        /// Owning import object that supplies the shared reading helpers, progress reporting,
        /// exception handling and the main parser's reference lists.
        /// </summary>
        private ArBasicsImport parent;

        #endregion // Parsed Elements

        #region Private Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public SystemSpecialCaseParser(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.conversionContext = conversionContext;
            this.parent = parent;
        }

        /// <summary>
        /// Expects the reader on a SYSTEM-SIGNAL element; the children DATA-TYPE-REF,
        /// INIT-VALUE-REF and LENGTH are each optional and checked once, in that order.
        /// </summary>
        internal void ParseSystemSignal(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData myData = null;
            // String.CompareTo is culture-sensitive; a namespace sorting before the fixed string
            // skips the whole element and creates nothing.
            if (reader.NamespaceURI.CompareTo("http://autosar.org/3.0.0") < 0)
            {
                parent.Skip(reader, "SYSTEM-SIGNAL");
                return;
            }
            try
            {
                // When the header is not passed, nothing more is read here and no entity is
                // created.
                if (parent.PassIdentifiableElement(reader, "SYSTEM-SIGNAL", out myData))
                {
                    parent.Parent.DoProgressImport();

                    // For a duplicate or prohibited name the rest of the element is passed over to
                    // its end tag, so the reader stays aligned for the next sibling.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(SystemSignalValueResultNode), myData.name))
                    {
                        parent.PassEndElement(reader, myData, "SYSTEM-SIGNAL");
                        return;
                    }
                    SystemSignalValue thisElement = new SystemSignalValue(myData.name, null);
                    SystemSignalValueResultNode findNode = new SystemSignalValueResultNode(thisElement, parent.ConversionContext.CurrentFileName);

                    // Transfers the parsed identifiable data onto the new entity before its node
                    // is attached to the package.
                    parent.ExtractNamedEntity(thisElement, myData);

                    ownerElement.TryAddChild(findNode);

                    //May be it has a partner, which can be overwritten
                    findNode.PackagePartner = conversionContext.SearchPackagePartner(findNode);

                    if (ArBasicsImport.IsElement(reader, "DATA-TYPE-REF"))
                    {
                        // The reference is tied to both the entity and its result node and queued
                        // in the main parser's list instead of being resolved now.
                        parent.MainParser.SystemSignaldataTypeRef.Add(parent.ReadReference(reader, thisElement, findNode));
                    }
                    if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
                    {
                        parent.MainParser.SystemSignalinitValueRef.Add(parent.ReadReference(reader, thisElement, findNode));
                    }
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                    {
                        thisElement.Length = ArBasicsImport.ReadInt(reader);
                    }
                    // Closes the SYSTEM-SIGNAL element after the optional children have been
                    // consumed.
                    reader.ReadEndElement();
                }
            }
            catch (Exception exception)
            {
                // Failures from any step above go to the shared handler with the owner's path;
                // myData is still null if the header read itself threw.
                parent.HandleElementException(reader, exception, myData, "SYSTEM-SIGNAL", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Same sequence as ParseSystemSignal for SYSTEM-SIGNAL-GROUP, but its only child content
        /// is the list of member signal references.
        /// </summary>
        internal void ParseSystemSignalGroup(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData myData = null;
            if (reader.NamespaceURI.CompareTo("http://autosar.org/3.0.0") < 0)
            {
                parent.Skip(reader, "SYSTEM-SIGNAL-GROUP");
                return;
            }
            try
            {
                if (parent.PassIdentifiableElement(reader, "SYSTEM-SIGNAL-GROUP", out myData))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(SystemSignalGroupValueResultNode), myData.name))
                    {
                        parent.PassEndElement(reader, myData, "SYSTEM-SIGNAL-GROUP");
                        return;
                    }
                    SystemSignalGroupValue thisElement = new SystemSignalGroupValue(myData.name, null);
                    SystemSignalGroupValueResultNode findNode = new SystemSignalGroupValueResultNode(thisElement, parent.ConversionContext.CurrentFileName);

                    parent.ExtractNamedEntity(thisElement, myData);

                    ownerElement.TryAddChild(findNode);

                    //May be it has a partner, which can be overwritten
                    findNode.PackagePartner = conversionContext.SearchPackagePartner(findNode);

                    // The main parser reads the member signal references and receives the entity
                    // and node so they are tied to this group.
                    parent.MainParser.ParseSystemSignalGroupsystemSignalRefs(reader, thisElement, findNode);
                    reader.ReadEndElement();
                }
            }
            catch (Exception exception)
            {
                parent.HandleElementException(reader, exception, myData, "SYSTEM-SIGNAL-GROUP", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Optional child: when the reader is not on SOFTWARE-COMPOSITION-TREF, nothing is read and
        /// the node is unchanged.
        /// </summary>
        internal void ReadSwaReference(XmlReader reader, SystemValue thisElement, SystemNode ownerNode)
        {
            if (ArBasicsImport.IsElement(reader, "SOFTWARE-COMPOSITION-TREF"))
            {
                DelayedReference reference = parent.ReadReference(reader, thisElement, ownerNode);
                this.conversionContext.SystemContext.softwareCompositionsoftwareCompositionTref.Add(reference);

                // The node keeps the reference's content in addition to the reference queued in
                // the system context's list.
                ownerNode.SwaReference = reference.referenceContent;
            }
        }
        #endregion
    }
}
