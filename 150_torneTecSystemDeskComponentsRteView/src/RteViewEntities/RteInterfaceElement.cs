using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>An element declared by a port interface.</summary>
    public class RteInterfaceElement : RteDataElementBase
    {
    }
}
