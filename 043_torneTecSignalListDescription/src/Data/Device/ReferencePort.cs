/*
 * Names a signal by the pair of its signal group name and its own name.
 */
namespace torneTec.SignalListDescription.Data.Device
{
    public struct ReferencePort
    {
        public string SignalGroupName { get; set; }

        public string SignalName { get; set; }
    }
}
