using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class Unit
    {
        private string displayName;

        /// <summary>The name the unit is shown with (e.g. "km/h"), as the unit values copy it.</summary>
        public string DisplayName
        {
            get { return this.displayName; }
            set
            {
                if (this.displayName != value)
                {
                    this.displayName = value;
                    NotifyPropertyChanged("DisplayName");
                }
            }
        }

        /// <summary>
        /// Creates the library unit for a unit value, named like the value (unique in the folder),
        /// with the value's display name, offset, gradient and exponents, and links the value to it
        /// (as the other library elements' CreateNew do). The folder takes it with AddUnit.
        /// </summary>
        internal static Unit CreateNew(LibraryFolder owner, UnitValue valueElement)
        {
            Unit newUnit = new Unit(Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name),
                valueElement.Offset, valueElement.Gradient, valueElement.Ampere, valueElement.Candela, valueElement.Kelvin,
                valueElement.Kilogram, valueElement.Meter, valueElement.Mole, valueElement.Second);
            newUnit.DisplayName = valueElement.DisplayName;
            valueElement.LibraryElementLink = newUnit;
            newUnit.SynchronizeFromValue(valueElement);
            return newUnit;
        }
    }
}
