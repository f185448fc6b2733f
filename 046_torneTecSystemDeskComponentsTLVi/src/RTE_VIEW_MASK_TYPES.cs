/*
 * Enumerates mask types of the RTE view, from runnable scheduler and frame through tasks,
 * local-copy updates and runnable calls to the ECU.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    public enum RTE_VIEW_MASK_TYPES
    {
        /// <summary>
        /// Member 0, so an unset field holds this value.
        /// </summary>
        UNDEFINED_MASK_TYPE,
        RTE_RUNNABLE_SCHEDULER,
        RTE_RUNNABLE_FRAME,
        RTE_BASIC_TASK,
        RTE_EXTENDED_TASK,
        RTE_REQUIRED_LOCAL_COPY_UPDATE,
        RTE_PROVIDED_LOCAL_COPY_UPDATE,
        RTE_RUNNABLE_CALL,
        RTE_ECU
    }
}
