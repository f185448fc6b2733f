using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Standard RTE return codes. Member order sets each code's integer value, so do not reorder or
    /// insert in the middle.
    /// </summary>
    internal enum STD_RETURN_VARIABLES
    {
        /* No error occurred */
        RTE_E_OK,
        /* General incorrect behavior like missing initialization or missing valid data */
        RTE_E_INVALID,
        /* Related to peer to peer communication only */
        RTE_E_COM_STOPPED,
        /* A timeout has occurred */
        RTE_E_TIMEOUT,
        /* Client invocation has been rejected by the server.  */
        RTE_E_LIMIT,
        /* Polling is used for client server communication within one ECU.The RTE has done everything in order
         * to process the operation invocation. Nevertheless, the application SW Component has to call the
         * RTE_Result_<p> API in order to evaluate the result.
         */
        RTE_E_WAITING,
        /* An explicit read of a pull sender receiver port has no data to read */
        RTE_E_NO_DATA,
        /* This return value signalizes that on an ECU an transmit acknowledge was received by the RTE */
        RTE_E_TRANSMIT_ACK,
        /* Error returned by explicit queuing connections, when the receiver could read the oldest element at
         * this point, because a new element was already received. It is recommended to return this value as
         * additional information at the third call (and every further execution of the runnable after unsuccessful
         * read operations) of a runnable after an arrive notification
         */
        RTE_E_LOST_DATA,
        /* Return value of Rte_Read in case of an aged data element. If the received data element is older than the
         * age timeout, the status value of the received data element is set to Rte_MinAgeCounter.
         */
        RTE_E_MAX_AGE_EXCEEDED,
        /* Return value of Rte_Read in case of data element repetition error. The RTE returns E_OK as long as the
         * status of the received data element indicates that the element was received for the first time. However, the
         * RTE returns the return value set in the attribute ErrorBehavior in this case.
         */
         RTE_E_NEVER_RECEIVED
    }


    }
