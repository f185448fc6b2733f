/*
 * Three mode switch event kinds, with Start between Initialize at 0 and Terminate at 2.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public enum ModeSwitchEventTypeEnum
    {
        Initialize,
        Start,
        Terminate
    }
}
