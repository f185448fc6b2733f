/*
 * Groups enumerations that name memory-mapping parts: header file, code sections, module short
 * names, size postfixes and variable sections.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    internal enum MemMapHeaderFileNames
    {
        MemMap
    }

    internal enum MemoryMapCodeSectionNames
    {
        CODE,
        CODE_FAST,
        CODE_SLOW,
        CODE_LIB
    }

    internal enum MemoryMapModuleShortName
    {
        RTE,
        SCHM
    }

    public enum MemoryMapSizePostfixes
    {
        /// <summary>
        /// Set to -1 so it cannot equal a real size; every other member equals its bit width, for
        /// example _16BIT is 16 and _BOOLEAN is 1.
        /// </summary>
        _UNSPECIFIED = -1,
        _BOOLEAN = 1,
        _8BIT = 8,
        _16BIT = 16,
        _32BIT = 32
    }

    public enum MemoryMapVariableSectionNames
    {
        CONST,
        VAR,
        VAR_NOINIT,
        CALIB,
        INTERNAL,
        APPL_DATA
    }
}
