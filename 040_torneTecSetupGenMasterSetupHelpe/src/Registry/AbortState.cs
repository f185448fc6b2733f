/*
 * Distinguishes not being aborted from an abort caused by the user or by an error.
 */
namespace torneTec.SetupGen.MasterSetup.Helper.Registry
{
    public enum AbortState
    {
        NotAborted,
        AbortedByUser,
        AbortedByError,
    }
}
