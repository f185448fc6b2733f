using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Numbers the mask types subsystems of the TL view are marked with: each name gets the
    /// number of its place in the list it is registered with.
    /// </summary>
    public static class MaskTypeServer
    {
        private static readonly Dictionary<string, uint> maskTypes = new Dictionary<string, uint>();

        /// <summary>Registers the mask type names in order; a name already known keeps its number.</summary>
        public static void Init(string[] names)
        {
            foreach (string name in names)
            {
                if (!maskTypes.ContainsKey(name))
                {
                    maskTypes.Add(name, (uint)maskTypes.Count);
                }
            }
        }
    }
}
