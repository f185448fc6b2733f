namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// How a submitted message is handled: as a plain entry, as the new context (PUSH), as the root
    /// context (ROOT), closing one context level (POP), or as a context-only operation.
    /// </summary>
    public enum OffSimMessageType
    {
        None = 0,
        SIMPLE = 1,
        SendBlocking = SIMPLE,
        Information = SIMPLE,
        Warning = SIMPLE,
        Error = SIMPLE,
        SIMULATION = SIMPLE,
        System = SIMPLE,
        NonTraceMessage = SIMPLE,
        CreateTableEntry = SIMPLE,
        PUSH = 2,
        ContextSet = PUSH,
        ROOT = 3,
        Root = ROOT,
        POP = 4,
        ContextRemove = POP,
        ContextDominated = 5,
    }
}
