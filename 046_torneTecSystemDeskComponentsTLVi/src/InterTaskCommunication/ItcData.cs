/*
 * Holds four flags and a debug string as a mutable value type, so each assignment of an ItcData
 * produces an independent copy.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication
{
    internal struct ItcData
    {
        public bool atomicAccessable;
        public bool changeable;
        public bool runnableIsInterruptible;
        public bool taskIsInterruptible; //is not taken from attributes, but calculated
        /// <summary>
        /// Free text for diagnostics; it is null in a default-constructed struct.
        /// </summary>
        public String debugInfo;
    }
}
