/*
 * Marks that a reboot is required by calling the shared RebootRequired helper's
 * SetIsPrevRebootRequired.
 */
namespace torneTec.SetupGen.MasterSetup.Helper.Registry
{
    public static class MsRebootRequired
    {
        public static void MarkForDsReboot()
        {
            torneTec.SetupGen.Helpers.RebootRequired.SetIsPrevRebootRequired();
        }
    }
}
