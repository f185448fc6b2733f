/*
 * Describes how a sender-receiver data element is mapped to a system signal, with nested array and
 * record mappings for structured types. AdjustArrayIndex threads a counter through the tree. Each
 * leaf record element advances the counter by one, and each leaf array element adds the current
 * counter to its index without advancing it. SenderReceiverToSignalMapping files a data element as
 * sender or receiver depending on its port side, and checks the pairing.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    /// <summary>
    /// Abstract supertype for mapping elements
    /// </summary>
    internal abstract class TypeMapping
    {

        public abstract void AdjustArrayIndex();
        public abstract int AdjustArrayIndex(int p);
   }

    /// <summary>
    /// Structured mapping element for array elements
    /// </summary>
    internal class ArrayTypeMapping : TypeMapping
    {
        public List<ArrayTypeMappingElement> elementMappings = new List<ArrayTypeMappingElement>();

        public override void AdjustArrayIndex()
        {
            foreach (ArrayTypeMappingElement arrayElementMapping in elementMappings)
            {
                arrayElementMapping.AdjustArrayIndex(0);
            }
        }

        public override int AdjustArrayIndex(int p)
        {
            foreach (ArrayTypeMappingElement arrayElementMapping in elementMappings)
            {
                p = arrayElementMapping.AdjustArrayIndex(p);
            }

            return p;
        }
    }

    /// <summary>
    /// Abstract superclass for mapping elements
    /// </summary>
    internal abstract class TypeMappingElement
    {
        public TypeMapping subMapping;
        public DelayedReference signalRef;

        public abstract int AdjustArrayIndex(int p);
    }

    /// <summary>
    /// Mapping element for a single array element
    /// </summary>
    internal class ArrayTypeMappingElement : TypeMappingElement
    {
        /// <summary>
        /// Index of the array element the subnode corresponds to
        /// </summary>
        public int index;
        public DelayedReference arrayElementRef;

        public override int AdjustArrayIndex(int p)
        {
            if(subMapping == null)
            {
                // Shifts this leaf by the offset without consuming a position. For example, with p
                // = 2, index 0 becomes 2 and index 1 becomes 3.
                index += p;
            }
            else
            {
                return subMapping.AdjustArrayIndex(p);
            }
            return p;
        }
    }

    /// <summary>
    /// Strucured mapping element for record elements
    /// </summary>
    internal class RecordTypeMapping : TypeMapping
    {
        public List<RecordTypeMappingElement> elementMappings = new List<RecordTypeMappingElement>();

        public override void AdjustArrayIndex()
        {
            // Starts at 0. An array nested after two leaf record elements therefore gets its
            // indices shifted by 2.
            int index = 0;
            foreach (RecordTypeMappingElement recordElementMapping in elementMappings)
            {
                index = recordElementMapping.AdjustArrayIndex(index);
            }

        }

        public override int AdjustArrayIndex(int p)
        {
            foreach (RecordTypeMappingElement recordElementMapping in elementMappings)
            {
                p = recordElementMapping.AdjustArrayIndex(p);
            }

            return p;
        }
    }

    /// <summary>
    /// Mapping element for a record element
    /// </summary>
    internal class RecordTypeMappingElement : TypeMappingElement
    {
        public DelayedReference recordElementRef;

        public override int AdjustArrayIndex(int p)
        {
            if(subMapping != null)
            {
                return subMapping.AdjustArrayIndex(p);
            }

            // Each leaf record element takes one position. For three leaves the counter goes 0, 1,
            // 2, 3.
            return p + 1;
        }
    }

    /// <summary>
    /// Mapping from AUTOSAR datatypes to signals
    /// </summary>
    internal class SenderReceiverToSignalMapping
    {
        internal DataInterfaceElementValue sender;
        internal DataInterfaceElementValue receiver;
        internal AbstractSignalValue signalValue;

        public DelayedContextReference dataElementIRef = new DelayedContextReference();
        public DelayedReference systemSignalRef = new DelayedReference();
        public TypeMapping typeMapping;

        internal void SetDataElement(DataInterfaceElementValue dataElement)
        {
            // A P-port reference makes the element the sender; anything else makes it the
            // receiver.
            if(dataElementIRef.anyPPort)
            {
                sender = dataElement;
            }
            else
            {
                receiver = dataElement;
            }
        }

        internal bool IsValid()
        {
            // Valid when a signal is set and at least one side is known.
            return signalValue != null && (sender != null || receiver != null);
        }

        internal bool IsOneSided()
        {
            // True when exactly one of sender and receiver is set.
            return (sender == null && receiver != null) || (receiver == null && sender != null);
        }
    }
}
