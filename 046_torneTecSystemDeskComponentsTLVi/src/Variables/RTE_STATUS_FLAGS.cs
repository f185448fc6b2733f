/*
 * Defines status bits that can be combined, since the enumeration carries the Flags attribute.
 */
using System;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    [Flags]
    internal enum RTE_STATUS_FLAGS
    {
        /// <summary>
        /// Each member is a distinct power of two, so for example OK combined with DATA_RECEIVED
        /// gives 1 | 32 = 33.
        /// </summary>
        RTE_FLAG_OK = 1,
        RTE_FLAG_INVALID = 2,
        RTE_FLAG_COM_STOPPED = 4,
        RTE_FLAG_TX_TIMEOUT = 8,
        RTE_FLAG_RX_TIMEOUT = 16,
        RTE_FLAG_DATA_RECEIVED = 32,
        RTE_FLAG_TRANSMIT_ACK = 64
    }

}
