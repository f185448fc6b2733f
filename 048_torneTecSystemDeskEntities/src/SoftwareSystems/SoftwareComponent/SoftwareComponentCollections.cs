using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    // The value collections of a composition are walked with foreach by their callers; the
    // collections behind them are entity lists of these element types.
    public partial interface IReadOnlyAdapterValueCollection : IEnumerable<AdapterSoftwareComponentValue>
    {
    }

    public partial interface IReadOnlyAtomicSoftwareComponentValueCollection : IEnumerable<AtomicSoftwareComponentValue>
    {
    }

    public partial interface IReadOnlyCompositionValueCollection : IEnumerable<CompositionValue>
    {
    }

    public partial class CompositionValue
    {
        /// <summary>
        /// The calibration components among this composition's component values.
        /// </summary>
        public IEnumerable<CalibrationComponentValue> CalibrationComponentValues
        {
            get { return ComponentValues.OfType<CalibrationComponentValue>(); }
        }
    }
}
