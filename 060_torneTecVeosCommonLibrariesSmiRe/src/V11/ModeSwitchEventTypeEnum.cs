/*
 * Two mode switch event kinds, where default(ModeSwitchEventTypeEnum) is Initialize, the first
 * member with value 0.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    public enum ModeSwitchEventTypeEnum
    {
        Initialize,
        Terminate
    }
}
