using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    /// <summary>A test point: a data element (by reference) whose accesses are made observable.</summary>
    public interface IRteTestPoint
    {
        string Name { get; }

        /// <summary>Reference of the element the test point is on.</summary>
        string ElementRef { get; }

        TestPointServiceKind Kind { get; }
    }
}
