using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    internal class QualifiedMeasurement : System.IEquatable<QualifiedMeasurement>
    {
        public string QualifiedPortName { get { return this.qualifiedPortName; } }
        public string ElementName { get { return this.elementName; } }
        public int ScalingIndex { get { return this.scalingIndex; } }

        private string qualifiedPortName;
        private string elementName;
        private int scalingIndex;

        /// <summary>
        /// Parts are joined with "_" in a fixed order: type, instance, port, interface, element,
        /// then the optional index. Changing the order or the separator changes every generated
        /// name.
        /// </summary>
        public QualifiedMeasurement(RtePort port, string elementName, int scalingIndex)
        {
            // build the qualified port name
            this.qualifiedPortName = string.Empty;
            this.qualifiedPortName += port.Swc.SwcTypeName; // SWC type name with extension
            this.qualifiedPortName += "_" + port.Swc.SwcInstanceName; // SWC instance name
            this.qualifiedPortName += "_" + port.Name; // RTE port name
            this.qualifiedPortName += "_" + port.Element.InterfaceName; // interface name
            this.qualifiedPortName += "_" + elementName; // element name

            // A negative scalingIndex adds no suffix, so only indices of zero and above become
            // part of the name. For example, type "A", instance "a1", port "P", interface "If",
            // element "x" and index 2 give "A_a1_P_If_x_2", while index -1 gives "A_a1_P_If_x".
            if (scalingIndex >= 0)
            {
                this.qualifiedPortName += "_" + scalingIndex;
            }

            // store the element name without data element extension
            this.elementName = port.Element.Name;
            this.scalingIndex = scalingIndex;
        }

        #region IEquatable<QualifiedMeasurement> implementation

        /// <summary>
        /// Two measurements are equal when the joined name and the element name match. The scaling
        /// index is compared only through the name suffix, so every negative index counts as the
        /// same.
        /// </summary>
        public bool Equals(QualifiedMeasurement other)
        {
            if (QualifiedPortName == other.QualifiedPortName &&
                ElementName == other.ElementName)
            {
                return true;
            }
            return false;
        }

        #endregion
    }

    internal class SrcRefInfo
    {
        /// <summary>
        /// Gets the parameter links to the SystemDesk entity objects.
        /// </summary>
        public string[] AccessInfo
        {
            get
            {
                // A new array is returned on each call, so callers cannot change the collected
                // links.
                return this.accessInfo.ToArray();
            }
        }

        /// <summary>
        /// The capacity is one, and the array stays empty when no entity yields a non-empty link.
        /// </summary>
        private List<string> accessInfo = new List<string>(1);

        public SrcRefInfo(RteIrvPort[] ports)
        {
            // collect the access info only once
            // we have to because the standardized irv ports
            // are available two times: one for reading and one for writing
            List<object> paramaterLinkInfoCollected = new List<object>();

            foreach (RteIrvPort port in ports)
            {
                // Duplicates are found with List.Contains, which uses the entity's Equals. The
                // first occurrence keeps its place, so links stay in port order.
                if (port.SystemDeskEntity != null && !paramaterLinkInfoCollected.Contains(port.SystemDeskEntity))
                {
                    // collect info
                    paramaterLinkInfoCollected.Add(port.SystemDeskEntity);

                    string info = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                    // An entity is marked as collected before its link is encoded. If the encoded
                    // link is empty, later ports with the same entity are still skipped.
                    if (!string.IsNullOrEmpty(info))
                    {
                        // Only if there is a non-empty string, the message argument can
                        // be converted into a SystemDesk object. 
                        // Otherwise, the string has the form 0:0 which represents an empty parameter link info
                        // and cannot be converted into a SystemDesk object.
                        this.accessInfo.Add(info);
                    }
                }
            }
        }

        public SrcRefInfo(RteSenderReceiverPort[] ports)
        {
            // collect the access info only once
            // we have to because a sender receiver port has to change
            // the element to get the correct result
            List<object> paramaterLinkInfoCollected = new List<object>();

            foreach (RteSenderReceiverPort port in ports)
            {
                // Ports that share one element entity give a single link. Ports whose element has
                // no entity add nothing.
                if (port.Element.SystemDeskEntity != null && !paramaterLinkInfoCollected.Contains(port.Element.SystemDeskEntity))
                {
                    // collect info
                    paramaterLinkInfoCollected.Add(port.Element.SystemDeskEntity);

                    string info = MessageService.EncodeParameterLinkInfo(port.Element.SystemDeskEntity);
                    if (!string.IsNullOrEmpty(info))
                    {
                        // Only if there is a non-empty string, the message argument can
                        // be converted into a SystemDesk object. 
                        // Otherwise, the string has the form 0:0 which represents an empty parameter link info
                        // and cannot be converted into a SystemDesk object.
                        this.accessInfo.Add(info);
                    }
                }
            }
        }

        /// <summary>
        /// Duplicate entities across parameters give a single link, and null entities are skipped.
        /// </summary>
        public SrcRefInfo(RteCalParameter[] calParameter)
        {
            // collect the access info only once
            List<object> paramaterLinkInfoCollected = new List<object>();

            foreach (RteCalParameter parameter in calParameter)
            {
                if (parameter.SystemDeskEntity != null && !paramaterLinkInfoCollected.Contains(parameter.SystemDeskEntity))
                {
                    // collect info
                    paramaterLinkInfoCollected.Add(parameter.SystemDeskEntity);

                    string info = MessageService.EncodeParameterLinkInfo(parameter.SystemDeskEntity);
                    if (!string.IsNullOrEmpty(info))
                    {
                        // Only if there is a non-empty string, the message argument can
                        // be converted into a SystemDesk object. 
                        // Otherwise, the string has the form 0:0 which represents an empty parameter link info
                        // and cannot be converted into a SystemDesk object.
                        this.accessInfo.Add(info);
                    }
                }
            }
        }

        public SrcRefInfo(RteArgument argument)
        {
            // collect the access info only once
            List<object> paramaterLinkInfoCollected = new List<object>();

            // The list is new and empty here, so Contains is always false. Only the null check and
            // the empty-link check can drop the argument.
            if (argument.SystemDeskEntity != null && !paramaterLinkInfoCollected.Contains(argument.SystemDeskEntity))
            {
                // collect info
                paramaterLinkInfoCollected.Add(argument.SystemDeskEntity);

                string info = MessageService.EncodeParameterLinkInfo(argument.SystemDeskEntity);
                if (!string.IsNullOrEmpty(info))
                {
                    // Only if there is a non-empty string, the message argument can
                    // be converted into a SystemDesk object. 
                    // Otherwise, the string has the form 0:0 which represents an empty parameter link info
                    // and cannot be converted into a SystemDesk object.
                    this.accessInfo.Add(info);
                }
            }
        }
    }
}
