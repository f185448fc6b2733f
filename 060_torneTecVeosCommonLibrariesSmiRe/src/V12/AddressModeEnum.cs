/*
 * Four address modes, where Direct is declared first, so it has value 0 and is the default.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public enum AddressModeEnum
    {
        Direct,
        Indirect,
        Indirect16,
        Indirect32,
    }
}
