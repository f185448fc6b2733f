/*
 * Reads small pieces of AUTOSAR XML for the internal-behaviour import and turns text values into
 * entity enums. Reading of references and element checks go through the parent ArBasicsImport.
 * Links that can only be resolved later are recorded in the conversion context's
 * InternalBehaviorContext, either as NV callback or service references or as wait-point/event-name
 * pairs. The text-to-enum helpers match case-insensitively and fall back to a fixed default or the
 * entity's current value.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    #region using

    using System;
    using System.Xml;

    using Conversion.ResultNodes;

    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    using Helpers;

    #endregion

    /// <summary>
    /// Read-only pairing of a reference with a value; both are set only by the constructor.
    /// </summary>
    public struct ReferenceValuePair<DelayedReference, TValue>
    {
        public ReferenceValuePair(DelayedReference reference, TValue value)
        {
            this.delayedReference = reference;
            this.tvalue = value;
        }
        TValue tvalue;
        public TValue Value
        {
            get
            {
                return this.tvalue;
            }
        }

        DelayedReference delayedReference;

        public DelayedReference Reference
        {
            get
            {
                return this.delayedReference;
            }
        }
    }

    public class InternalParser
    {
        #region Constructors and Destructors

        public InternalParser(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.conversionContext = conversionContext;
            this.parent = parent;
        }

        #endregion

        #region Fields

        private ArConversionContext conversionContext;

        private ArBasicsImport parent;

        #endregion

        #region Public Methods and Operators

        internal void ParseServiceRoleBasedAssignment(
            XmlReader reader, 
            SwcNvBlockNeed result, 
            ResultNodes.EntityNode node)
        {
            this.ParseRoleBasedAssignment(reader, result, node, false);
        }

        internal void ParseCallbackRoleBasedAssignment(
            XmlReader reader, 
            SwcNvBlockNeed result, 
            ResultNodes.EntityNode node)
        {
            this.ParseRoleBasedAssignment(reader, result, node, true);
        }

        /// <summary>
        /// Shared body for the service and callback variants: the callback variant expects the
        /// ROLE-BASED-P-PORT-ASSIGNMENT wrapper and the service variant expects
        /// ROLE-BASED-R-PORT-ASSIGNMENT. Parsing also starts when the reader is already on a bare
        /// NVRAM-PORT-REF or NVRAM-NOTIFICATION-REF. ROLE is optional.
        /// </summary>
        private void ParseRoleBasedAssignment(
            XmlReader reader, 
            SwcNvBlockNeed result, 
            ResultNodes.EntityNode node, 
            bool forCallback)
        {
            string group = forCallback ? "ROLE-BASED-P-PORT-ASSIGNMENT" : "ROLE-BASED-R-PORT-ASSIGNMENT";

            if (ArBasicsImport.PassElement(reader, group) || ArBasicsImport.IsElement(reader, "NVRAM-PORT-REF")
                || ArBasicsImport.IsElement(reader, "NVRAM-NOTIFICATION-REF"))
            {
                var reference = this.parent.ReadReference(reader, result, node);
                var role = string.Empty;
                if (ArBasicsImport.IsElement(reader, "ROLE")) role = ArBasicsImport.ReadElementContentAsString(reader);

                if (forCallback)
                    this.conversionContext.InternalBehaviorContext.AddNvCallbackRef(reference, result, role);
                else
                    this.conversionContext.InternalBehaviorContext.AddNvServiceRef(reference, result, role);

                // The wrapper's end tag is consumed only when the reader is actually on it, so
                // input without the wrapper is left positioned as it was after the reference and
                // role.
                if (reader.LocalName == group) reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Matches case-insensitively, so "high" gives High; any unrecognised word such as "urgent"
        /// gives Medium. The text must not be null because ToUpperInvariant is called on it.
        /// </summary>
        internal NvBlockNeedsWritingPriorityEnum ReadWritingPriority(string text)
        {
            switch (text.ToUpperInvariant())
            {
                case "LOW":
                    return NvBlockNeedsWritingPriorityEnum.Low;
                case "MEDIUM":
                    return NvBlockNeedsWritingPriorityEnum.Medium;
                case "HIGH":
                    return NvBlockNeedsWritingPriorityEnum.High;
                default:
                    return NvBlockNeedsWritingPriorityEnum.Medium;
            }
        }

        /// <summary>
        /// Same mapping as ReadWritingPriority: case-insensitive, and Medium for any other value.
        /// </summary>
        internal NvBlockNeedsReliabilityEnum ReadReliability(string text)
        {
            switch (text.ToUpperInvariant())
            {
                case "LOW":
                    return NvBlockNeedsReliabilityEnum.Low;
                case "MEDIUM":
                    return NvBlockNeedsReliabilityEnum.Medium;
                case "HIGH":
                    return NvBlockNeedsReliabilityEnum.High;
                default:
                    return NvBlockNeedsReliabilityEnum.Medium;
            }
        }

        /// <summary>
        /// Stores the INIT-VALUE-REF reference on defProps when the reader is on that element.
        /// Either way it returns the variable's name.
        /// </summary>
        internal string HandleIrvInitvalue(
            XmlReader reader, 
            InterRunnableVariable thisElement, 
            PackageEntityNode thisNode, 
            DataDefPropContainer defProps)
        {
            if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
            {
                defProps.initValueReference = this.parent
                    .ReadReference(reader, thisElement, thisNode);
            }

            return thisElement.Name;
        }

        /// <summary>
        /// A null or unrecognised approach keeps the variable's current setting. Otherwise
        /// "implicit" or "EXPLICIT" map case-insensitively to Implicit or Explicit.
        /// </summary>
        internal CommunicationApproachType HandleCommunicationApproach(
            string approach, 
            InterRunnableVariable interRunnableVariable)
        {
            if (approach == null)
            {
                return interRunnableVariable.CommunicationApproach;
            }

            approach = approach.ToUpperInvariant();
            switch (approach)
            {
                case "EXPLICIT":
                    return CommunicationApproachType.Explicit;
                case "IMPLICIT":
                    return CommunicationApproachType.Implicit;
                default:
                    return interRunnableVariable.CommunicationApproach;
            }
        }

        /// <summary>
        /// Case-insensitive, and falls back to CodeSize for any value other than EXECUTION-TIME.
        /// </summary>
        private ExecutionOptimizationType ExtractExecutionOptimizationType(string val)
        {
            val = val.ToUpperInvariant();
            switch (val)
            {
                case "CODE-SIZE":
                    return ExecutionOptimizationType.CodeSize;
                case "EXECUTION-TIME":
                    return ExecutionOptimizationType.ExecutionTime;
                default:
                    return ExecutionOptimizationType.CodeSize;
            }
        }

        /// <summary>
        /// Only the last path segment is kept as the event name, so "/Pkg/Swc/Ev1" splits to Pkg,
        /// Swc, Ev1 and records "Ev1" with this wait point.
        /// </summary>
        internal void LinkTriggerRef(XmlReader reader, WaitPoint waitPoint, PackageEntityNode node)
        {
            if (ArBasicsImport.IsElement(reader, "TRIGGER-REF"))
            {
                var path = ArBasicsImport.ReadElementContentAsString(reader);

                var pathArray = path.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                // A path that is empty or made only of slashes leaves no segments, and nothing is
                // recorded.
                if (pathArray.Length < 1) return;

                var evName = pathArray[pathArray.Length - 1];

                // Pairs are appended rather than keyed, so several wait points may name the same
                // event.
                this.conversionContext.InternalBehaviorContext.waitPointToEvent.Add(
                    new System.Collections.Generic.KeyValuePair<string, WaitPoint>(evName, waitPoint));
            }
        }

        /// <summary>
        /// Only "ENTRY", matched case-insensitively, gives Entry; every other value, including
        /// "EXIT" or an empty string, gives Exit.
        /// </summary>
        internal ModeActivationKind ExtractEventActivation(string type)
        {
            type = type.ToUpperInvariant();
            switch (type)
            {
                case "ENTRY":
                    return ModeActivationKind.Entry;
                default:
                    return ModeActivationKind.Exit;
            }
        }

        #endregion
    }
}
