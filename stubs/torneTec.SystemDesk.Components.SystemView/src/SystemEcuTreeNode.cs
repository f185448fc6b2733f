// Stand-in for the system view's tree node of an ECU: the node shows the ECU (its Tag) below the system it
// belongs to, which the node keeps in its private field "arSystem" (the SystemDesk format import reads it).
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Components
{
    /// <summary>A node of the system view's tree: an ECU of a system.</summary>
    public class SystemEcuTreeNode : TreeNode
    {
        private readonly ARSystem arSystem;

        public SystemEcuTreeNode(ARSystem arSystem, Ecu ecu)
            : base(ecu != null ? ecu.Name : string.Empty)
        {
            this.arSystem = arSystem;
            this.Tag = ecu;
        }
    }
}
