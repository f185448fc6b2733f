using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class EntityValue
    {
        /// <summary>
        /// Creates a named value under the given owner (the newer generation's values that are
        /// made without a part); the author defaults to the current user as in the plain constructor.
        /// </summary>
        protected EntityValue(string name, BaseElement owner)
            : base(name, owner)
        {
            author = GetActualUser();
            InitializeByConstructor();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public partial class SoftwareSystemEntityValue
    {
        /// <summary>
        /// Creates a named value under the given owner; an owning entity value becomes its parent value.
        /// </summary>
        protected SoftwareSystemEntityValue(string name, BaseElement owner)
            : base(name, owner)
        {
            this.ParentValue = owner as SoftwareSystemEntityValue;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class SoftwareComponentValue
    {
        /// <summary>
        /// Creates a named component value under the given owner (calibration components and
        /// ECU software compositions are made so).
        /// </summary>
        protected SoftwareComponentValue(string name, BaseElement owner)
            : base(name, owner)
        {
        }
    }

    public partial class CompositionValue
    {
        /// <summary>
        /// Creates a named composition value under the given owner (an ECU configuration for the
        /// ECU software composition).
        /// </summary>
        protected CompositionValue(string name, BaseElement owner)
            : base(name, owner)
        {
        }
    }
}
